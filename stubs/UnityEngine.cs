// A plain stand-in for the Unity engine, the host, which can't run here: only the members the scripts in src/
// call, plus the few a host needs to build a scene, feed input (Input.key, Input.click) and read what the scripts
// asked for. Nothing is loaded, opened or quit; Application records each request. Its state is static, as Unity's is.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        public string tag;
        private readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
    }

    public class Component
    {
        public GameObject gameObject;
        public Camera camera => gameObject.GetComponent<Camera>();
    }

    public class Behaviour : Component { public bool enabled = true; }
    public class MonoBehaviour : Behaviour { }
    public class Camera : Behaviour { }
    public class Collider : Component { }
    public class Font { }
    public class Texture2D { }
    public class GUIStyle { public Font font; }
    public class GUISkin { public GUIStyle box = new GUIStyle(), button = new GUIStyle(); }
    public enum KeyCode { C }

    public class WaitForSeconds
    {
        public WaitForSeconds(float seconds) { }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x; this.y = y; this.width = width; this.height = height;
        }
    }

    public static class Time { public static float timeScale = 1; }
    public static class AudioListener { public static float volume = 1; }

    public static class Screen
    {
        public static int width, height;
        public static bool showCursor = true;
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static void SetInt(string key, int value) => ints[key] = value;
        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Input
    {
        // The key pressed this frame by Unity's name ("escape", "c") and click in pixels from the top left, or null.
        public static string key;
        public static (float x, float y)? click;

        public static bool GetKeyDown(string name) => name == key;
    }

    public static class GUI
    {
        public static GUISkin skin;
        private static Rect group;

        // True when this frame's click falls inside the rect, offset by the open group's origin.
        public static bool Button(Rect position, string text)
        {
            if (!(Input.click is (float x, float y))) return false;
            x -= group.x + position.x;
            y -= group.y + position.y;
            return x >= 0 && x < position.width && y >= 0 && y < position.height;
        }

        public static void BeginGroup(Rect position) => group = position;
        public static void EndGroup() => group = default;
    }

    public static class Application
    {
        public static string loadedLevelName, openedURL;
        public static int loadedLevel = -1;
        public static bool quitRequested;

        public static void LoadLevel(string name) => loadedLevelName = name;
        public static void LoadLevel(int index) => loadedLevel = index;
        public static void OpenURL(string url) => openedURL = url;
        public static void Quit() => quitRequested = true;
    }
}
