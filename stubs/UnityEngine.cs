// Stand-in for the Unity engine: only the members that the menu scripts use.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public bool activeSelf;

        public void SetActive(bool value)
        {
            if (value && !activeSelf)
            {
                // Only a non-public OnEnable runs, and nothing runs on deactivation, unlike Unity,
                // which calls OnEnable and OnDisable.
                GetType().GetMethod("OnEnable", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
            }
            activeSelf = value;
        }
    }

    public class MonoBehaviour : GameObject
    {
        public GameObject gameObject => this;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Screen
    {
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Console.WriteLine($"screen {width}x{height}, fullscreen {fullscreen}");
        }
    }
}

namespace UnityEngine.UI
{
    public class Toggle
    {
        public bool isOn;
    }

    public class Dropdown
    {
        public int value;
    }
}
