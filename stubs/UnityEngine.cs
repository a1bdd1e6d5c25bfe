// Stand-in for the Unity engine: only the members that the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
    }

    public class GameObject
    {
        //当前场景里的全部物体，按创建顺序
        public static List<GameObject> all = new List<GameObject>();
        List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        public bool activeSelf { get; private set; } = true;

        public GameObject()
        {
            all.Add(this);
        }
        public void SetActive(bool value)
        {
            activeSelf = value;
        }
        public T GetComponent<T>() where T : MonoBehaviour
        {
            return scripts.OfType<T>().FirstOrDefault();
        }
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T script = new T();
            script.gameObject = this;
            scripts.Add(script);
            return script;
        }
        //调用每个脚本里叫这个名字的方法（私有的也算）
        public void SendMessage(string methodName)
        {
            foreach(MonoBehaviour script in scripts)
            {
                // Unlike Unity, which by default logs an error when no script has the method, this
                // stub skips it silently.
                script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
            }
        }
    }

    public static class Mathf
    {
        public static int Abs(int value)
        {
            return Math.Abs(value);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        //按build index排好的场景，由启动程序填入
        public static Action[] scenes;

        /// <summary>
        /// Loads at once, unlike Unity, which finishes the load on the next frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            GameObject.all.Clear();
            scenes[sceneBuildIndex]();
            foreach(GameObject thing in GameObject.all)
            {
                thing.SendMessage("Start");
            }
        }
    }
}
