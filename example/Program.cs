/*
 * Runs a 15-cell peg board from the console. Begin loads scene 0, whose Scene0 builds the manager,
 * cells, win object and retry object, and SceneManager then sends each of them Start before one
 * frame runs. Play turns each typed line into an OnMouseDown on the retry object or on a cell,
 * then runs another frame, which updates the active objects and returns the board as text.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

// The engine's part: builds scene 0 in code, takes typed clicks, runs the frames and prints the board.
public class Program
{
    //游戏管理物体
    public static GameObject manager;
    //重新开始按钮
    public static GameObject retry;

    static void Main()
    {
        Console.WriteLine(Begin());
        string line;
        while((line = Console.ReadLine()) != null)
        {
            Console.WriteLine(Play(line));
        }
    }
    //第0个场景：管理物体、15个格子、胜利物体和重新开始按钮
    static void Scene0()
    {
        manager = new GameObject();
        gamem game = manager.AddComponent<gamem>();
        game.things = new GameObject[15];
        for(int i = 0;i < 15;i++)
        {
            game.things[i] = new GameObject();
            singleone one = game.things[i].AddComponent<singleone>();
            // Me runs from 1 to 15, the same numbers that Play accepts as clicks.
            one.Me = i + 1;
            one.manger = manager;
            one.Empty = new GameObject();
            one.Full = new GameObject();
        }
        game.win = new GameObject();
        game.win.SetActive(false);
        retry = new GameObject();
        retry.AddComponent<Retry>();
    }
    //载入第0个场景，运行第一帧
    public static string Begin()
    {
        SceneManager.scenes = new Action[] { Scene0 };
        SceneManager.LoadScene(0);
        return Frame();
    }
    //1到15点那个格子，r点重新开始，然后运行一帧
    public static string Play(string line)
    {
        if(line == "r")
        {
            retry.SendMessage("OnMouseDown");
        }
        else if(int.TryParse(line, out int n) && n >= 1 && n <= 15)
        {
            manager.GetComponent<gamem>().things[n - 1].SendMessage("OnMouseDown");
        }
        return Frame();
    }
    //每个激活的物体运行Update（管理物体在格子之前），返回棋盘
    static string Frame()
    {
        foreach(GameObject thing in GameObject.all)
        {
            if(thing.activeSelf) thing.SendMessage("Update");
        }
        gamem game = manager.GetComponent<gamem>();
        string board = "";
        int n = 0;
        // Rows of 5, 4, 3, 2 and 1 take things in order, so things[0..4] make the top row and
        // things[14] is the single bottom cell.
        for(int row = 5;row >= 1;row--)
        {
            for(int i = 0;i < row;i++, n++)
            {
                board += game.things[n].GetComponent<singleone>().Full.activeSelf ? "o" : ".";
            }
            board += "\n";
        }
        if(game.win.activeSelf) board += "win\n";
        return board;
    }
}
