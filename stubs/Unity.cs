// Plain stand-in for Unity: only the members that src/ and the example host call.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Removes the object at once; Unity destroys objects only after the current frame's Update.
    /// </summary>
    public class Object { public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject); }

    public class GameObject : Object
    {
        public static List<GameObject> scene = new();
        public string name, tag;
        public bool activeSelf = true;
        public Transform transform = new();
        public List<Component> components = new();
        public GameObject(string name) { this.name = name; scene.Add(this); }
        public void SetActive(bool value) => activeSelf = value;
        public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
    }

    public class Component : Object { public GameObject gameObject; public Transform transform => gameObject.transform; }
    public class MonoBehaviour : Component { public bool enabled = true; }
    public class Transform { public Vector3 position; }
    public class Rigidbody { }
    public class Collider : Component { public bool isTrigger; }
    public class Collision { public GameObject gameObject; }
    public class AudioSource : Component { public void Play() => Console.WriteLine(gameObject.name + " plays"); }
    public enum KeyCode { LeftArrow, RightArrow, Mouse0 }

    public static class Input
    {
        public static HashSet<KeyCode> keys = new();
        public static bool GetKey(KeyCode key) => keys.Contains(key);
        /// <summary>
        /// True on every frame the key is held; Unity gives true only on the frame of the press.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
    }

    /// <summary>
    /// Fixed step; Unity's value varies with frame time.
    /// </summary>
    public static class Time { public static float timeScale = 1; public static float deltaTime => timeScale / 60; }
    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
    public static class Application { public static bool hasQuit; public static void Quit() => hasQuit = true; }
}

namespace UnityEngine.UI { public class Text : Component { public string text; } }

namespace UnityEngine.SceneManagement
{
    public static class SceneManager { public static Action load; public static void LoadScene(string name) => load(); }
}
