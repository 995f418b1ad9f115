// Stand-in for the Unity engine: only the members that src/ and the example call.
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        /// <summary>
        /// The copy keeps the original's name, unlike Unity, which adds a "(Clone)" suffix.
        /// </summary>
        public static GameObject Instantiate(GameObject original)
        {
            var copy = new GameObject(original.name) { tag = original.tag };
            copy.transform.position = original.transform.position;
            foreach (var script in original.scripts)
                copy.Add((MonoBehaviour)script.MemberwiseClone());
            copy.SendMessage("Awake");
            return copy;
        }

        /// <summary>
        /// Removes the object at once, where Unity destroys it only after the current Update loop.
        /// </summary>
        public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
    }

    public class GameObject
    {
        public static List<GameObject> scene = new();
        public string name, tag;
        public Transform transform = new();
        internal List<MonoBehaviour> scripts = new();

        public GameObject(string name) { this.name = name; scene.Add(this); }
        public static GameObject Find(string name) => scene.Find(o => o.name == name);
        public T GetComponent<T>() where T : MonoBehaviour => (T)scripts.Find(s => s is T);
        public T AddComponent<T>() where T : MonoBehaviour, new() => Add(new T());
        internal T Add<T>(T script) where T : MonoBehaviour { script.gameObject = this; scripts.Add(script); return script; }

        public void SendMessage(string method, params object[] args) =>
            scripts.ForEach(s => s.GetType().GetMethod(method, Public | NonPublic | Instance)?.Invoke(s, args));
    }

    public class Transform { public Vector3 position; }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0f);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        /// <summary>
        /// Does not clamp t to 0..1, unlike Unity's Lerp.
        /// </summary>
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
    }

    public static class Mathf { public static float PingPong(float t, float length) => length - System.Math.Abs(t % (2 * length) - length); }

    public static class Time { public static float time; }

    public class Collision2D { public GameObject gameObject; }

    public static class Application { public static bool quitAsked; public static void Quit() => quitAsked = true; }
}

namespace UnityEngine.UI { public class Slider { public float value; } }

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;
        public static void LoadScene(string name) { loadedScene = name; GameObject.scene.Clear(); }
    }
}
