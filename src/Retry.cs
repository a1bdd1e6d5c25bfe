/*
 * Clicking this object's collider reloads the scene at build index 0, restarting the game.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

//重新开始按钮
public class Retry : MonoBehaviour
{
    private void OnMouseDown()
    {
        SceneManager.LoadScene(0);    //重新载入第一个场景
    }
}
