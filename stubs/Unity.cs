// Stands in for Unity, TextMesh Pro and OneSignal, which are not to be had here.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class WaitForSeconds
    {
        public WaitForSeconds(float seconds) { }
    }

    public class MonoBehaviour
    {
        public static void print(object message) => Console.WriteLine(message);

        /// <summary>
        /// This stub runs the whole routine at once and ignores any WaitForSeconds delay, unlike
        /// Unity, which resumes the coroutine over later frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext()) { }
        }

        public static void Load(params MonoBehaviour[] scene)
        {
            foreach (var name in new[] { "Awake", "Start" })
                foreach (var o in scene)
                    o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(o, null);
        }
    }
}

namespace TMPro
{
    public class TextMeshProUGUI
    {
        public string text { set => Console.WriteLine(value); }
    }
}

namespace OneSignalPush.MiniJSON
{
    internal class Json { }
}

public class OSNotificationOpenedResult { }

public class OneSignal
{
    public enum OSInFocusDisplayOption { None, Notification }

    public delegate void NotificationOpened(OSNotificationOpenedResult result);

    public static OSInFocusDisplayOption inFocusDisplayType;

    private string appId;

    public static OneSignal StartInit(string appId) => new OneSignal { appId = appId };

    public OneSignal HandleNotificationOpened(NotificationOpened handler) => this;

    public void EndInit() => Console.WriteLine("OneSignal started for app " + appId);
}
