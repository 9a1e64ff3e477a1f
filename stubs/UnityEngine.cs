// Stand-in for the Unity engine, with a script's Start and a frame clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        static float clock;
        static List<(IEnumerator routine, float until)> waiting = new();

        public string tag;

        public static void RunStart(MonoBehaviour script)
        {
            script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
        }

        public static void Update(float seconds)
        {
            clock += seconds;
            foreach (var wait in waiting.ToArray())
                if (wait.until <= clock && waiting.Remove(wait))
                    StartCoroutine(wait.routine);
        }

        public static void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
                waiting.Add((routine, clock + ((WaitForSeconds)routine.Current).seconds));
        }

        /// <summary>
        /// This does nothing in the stub, whereas Unity keeps the object across scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(object target) { }
    }

    public record WaitForSeconds(float seconds);

    public static class Application
    {
        public static void Quit()
        {
            Console.WriteLine("Application quit");
        }
    }
}

namespace UnityEngine.UI
{
    public class Slider
    {
        public float value { get; set { field = Math.Clamp(value, 0f, 1f); } }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int lastLoaded = -1;

        public static void LoadScene(int sceneBuildIndex)
        {
            lastLoaded = sceneBuildIndex;
            Console.WriteLine("Scene " + sceneBuildIndex + " loaded");
        }
    }
}
