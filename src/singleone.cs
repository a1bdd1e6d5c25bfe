/*
 * Each frame, this shows one of two images based on isEmpty. On click, it passes its hole number
 * Me to the gamem manager, as the jumper if the hole is filled or as the target if it is empty.
 */
using UnityEngine;

//单个巫师状态类
public class singleone : MonoBehaviour
{

    //显示没有小人的图片
    public GameObject Empty;
    //显示有小人的图片
    public GameObject Full;
    //游戏管理类
    public GameObject manger;
    //自己是第Me号格子（很重要！）
    public int Me;
    //是否没有小人
    public bool isEmpty = false;
    
    // Update is called once per frame
    void Update()
    {
        if(isEmpty)
        {
            Empty.SetActive(true);
            Full.SetActive(false);
        }
        else
        {
            Empty.SetActive(false);
            Full.SetActive(true);
        }
    }
    //鼠标按下
    private void OnMouseDown()
    {
        if(isEmpty)
        {
            manger.GetComponent<gamem>().Towho = Me; //目标是他
            // Setting this to true lets gamem try the jump on its next Update, using whichever
            // jumper was picked last.
            manger.GetComponent<gamem>().Canbedown = isEmpty;   //看看这个目标可以吗
        }
        else
        {
            manger.GetComponent<gamem>().who = Me;      //谁来吃他
            manger.GetComponent<gamem>().Canbedown = isEmpty;   //还没选目标，先不能吃
        }
    }
}
