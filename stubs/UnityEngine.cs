// A plain stand-in for the Unity engine, which is not on these machines: only the members
// the scripts and the example call, on a simulated clock (no real time, threads or frames).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        internal static readonly List<(float at, MonoBehaviour target, string methodName)> queued = new();

        public static float time;

        public void Invoke(string methodName, float time)
        {
            queued.Add((MonoBehaviour.time + time, this, methodName));
        }

        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }

        public static void Advance(float seconds)
        {
            float end = time + seconds;
            while (queued.Count > 0)
            {
                var next = queued.MinBy(call => call.at);
                if (next.at > end) break;
                queued.Remove(next);
                time = next.at;
                next.target.SendMessage(next.methodName);
            }
            time = end;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static event Action<string> sceneLoaded;

        public static void LoadScene(string sceneName)
        {
            MonoBehaviour.queued.Clear();
            // Fires inside LoadScene; Unity finishes loading later, not during the call.
            sceneLoaded?.Invoke(sceneName);
        }
    }
}
