using UnityEngine;

//巫师游戏主类
public class gamem : MonoBehaviour
{
    //巫师物体数组（可以理解为游戏里的棋盘格子）
    public GameObject[] things;
    //胜利按钮
    public GameObject win;
    //吃人的那个人的id
    public int who = 0;
    //要跳到的空位的id
    public int Towho = 0;
    //是否满足能吃的条件
    public bool Canbedown = false;
    //记录棋盘情况的数组
    private int[] map = {1, 1, 1, 1, 0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1};
    // Start is called before the first frame update
    void Start()
    {
        //初始化棋盘状态
        for(int i = 0;i < 15;i++)
        {
            things[i].GetComponent<singleone>().isEmpty = false;
        }
        things[4].GetComponent<singleone>().isEmpty = true;
    }

    // Update is called once per frame
    void Update()
    {
        //统计棋盘上有的格子数量
        int cnt = 0;
        //是否满足可以吃的条件
        if(Canbedown){
            if(rule())
                Onemove();
        }
        //胜败条件判定
        for(int i = 0;i < 15;i++)
        {
            // The map keeps 1 for a peg and 0 for an empty hole, so this sum is the number of pegs
            // left.
            cnt += map[i];
        }
        if(cnt == 1)
        {
            Win();
        }
    }
    //进行吃法
    void Onemove(){
        // Cleared first so the same move is not applied again on the next frame.
        Canbedown = false;
        //吃人的人原来的位置空了出来
        things[who - 1].GetComponent<singleone>().isEmpty = true;
        // The map must change together with isEmpty, because the win count reads only the map.
        map[who - 1] = 0;
        //吃人的位置变满了
        things[Towho - 1].GetComponent<singleone>().isEmpty = false;
        map[Towho - 1] = 1;
        //被吃的人站的地方也被吃了
        things[xiao() - 1].GetComponent<singleone>().isEmpty = true;
        map[xiao() - 1] = 0;
    }
    //被吃的人站的位置
    int xiao(){
        // Holes are numbered from 1, so the midpoint of a straight jump is the average of the two
        // ends; the +1 rounds odd sums up, e.g. 1 and 10 give (1+10+1)/2 = 6.
        return (who + Towho + 1) / 2;
    }
    //吃法合法判定（各种条件）
    bool rule(){
        bool flag = true;
        // Adjacent holes leave nothing between them to jump over.
        if(who - Towho == 1 || who - Towho == -1) flag = false;
        if(who < 1 || map[who - 1] == 0) flag = false;
        if(map[xiao() - 1] == 0) flag = false;
        if(Mathf.Abs(who - Towho) == 2) {
            // A gap of 2 is a jump along a row; these middle holes sit at a row end, so the jump
            // would leave the row.
            if(xiao() == 5 || xiao() == 6 || xiao() == 9 || xiao() == 10 || xiao() >= 12) flag = false;
        } else if(Mathf.Abs(who - Towho) == 3) {
            // A gap of 3 is only a straight line through hole 14, e.g. 12 to 15.
            if(xiao() != 14) flag = false;
        } else if(Mathf.Abs(who - Towho) == 4) {
            flag = false;
        }else if(Mathf.Abs(who - Towho) == 5) {
            if(xiao() < 11) flag = false;
        }else if(Mathf.Abs(who - Towho) == 6) {
            flag = false;
        }else if(Mathf.Abs(who - Towho) == 7) {
            // A gap of 7 is a diagonal between rows two apart, valid only when the middle hole
            // lies in this range, e.g. 4 to 11 over 8.
            if(xiao() < 7 || xiao() > 11) flag = false;
        }else if(Mathf.Abs(who - Towho) == 8) {
            flag = false;
        }else if(Mathf.Abs(who - Towho) == 9) {
            if(xiao() < 6 || xiao() > 8) flag = false;
        }else if(Mathf.Abs(who - Towho) >= 10) {
            flag = false;
        }
        return flag;
    }
    void Win(){
        win.SetActive(true);
    }
}
