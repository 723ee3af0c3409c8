// Stand-in for the Unity engine's runtime services (Time, Input, Debug, Application, Screen,
// Random, Mathf, PlayerPrefs, Resources, Camera, Physics2D): plain values the host sets. Not the
// engine itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>The fixed step of game time that one frame takes.</summary>
        public const float Step = 1f / 30f;
        public static float timeScale = 1f;
        /// <summary>
        /// deltaTime is a fixed 1/30 second times timeScale, where Unity measures the real frame
        /// time.
        /// </summary>
        public static float deltaTime { get { return Step * timeScale; } }
        public static float time { get; private set; }
        public static int frameCount { get; private set; }
        internal static void Advance() { time += deltaTime; frameCount++; }
    }

    public struct Touch { public Vector2 position; }

    public static class Input
    {
        static bool tapping;
        /// <summary>The host's tap: the mouse button is down for the next frame only.</summary>
        public static void Tap(Vector3 at) { mousePosition = at; tapping = true; }
        internal static void EndFrame() { tapping = false; }
        public static Vector3 mousePosition;
        public static bool GetMouseButtonDown(int button) { return button == 0 && tapping; }
        /// <summary>
        /// True only in the frame of a Tap, like GetMouseButtonDown, whereas Unity keeps it true
        /// for every frame the button is held.
        /// </summary>
        public static bool GetMouseButton(int button) { return button == 0 && tapping; }
        public static bool GetButtonDown(string buttonName) { return buttonName == "Fire1" && tapping; }
        /// <summary>
        /// Touch is never reported here; on a touch device Unity would count the fingers down.
        /// </summary>
        public static int touchCount { get { return 0; } }
        public static Touch[] touches { get { return new Touch[0]; } }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public enum RuntimePlatform { OSXPlayer = 1, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static bool isShowingSplashScreen;
        public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); }
    }

    public static class Screen
    {
        public static int width = 1080;
        public static int height = 1920;
    }

    public static class SystemInfo
    {
        public static string deviceModel = "stand-in";
    }

    public static class Random
    {
        static System.Random rng = new System.Random();
        public static void InitState(int seed) { rng = new System.Random(seed); }
        public static int Range(int minInclusive, int maxExclusive) { return maxExclusive <= minInclusive ? minInclusive : rng.Next(minInclusive, maxExclusive); }
        public static float Range(float minInclusive, float maxInclusive) { return minInclusive + (float)rng.NextDouble() * (maxInclusive - minInclusive); }
    }

    public static class Mathf
    {
        public static float Floor(float f) { return (float)Math.Floor(f); }
        public static int Max(int a, int b) { return Math.Max(a, b); }
    }

    /// <summary>The save: kept in memory and written to the plain file at <see cref="path"/>.</summary>
    public static class PlayerPrefs
    {
        class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }
        static Store store = new Store();
        static string file;

        /// <summary>The host sets the file; the save it holds is read at once.</summary>
        public static string path
        {
            get { return file; }
            set
            {
                file = value;
                store = value != null && File.Exists(value) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(value)) : new Store();
            }
        }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return store.ints.TryGetValue(key, out var v) ? v : defaultValue; }
        public static void SetInt(string key, int value) { store.ints[key] = value; }
        public static float GetFloat(string key, float defaultValue) { return store.floats.TryGetValue(key, out var v) ? v : defaultValue; }
        public static void SetFloat(string key, float value) { store.floats[key] = value; }
        public static string GetString(string key, string defaultValue) { return store.strings.TryGetValue(key, out var v) ? v : defaultValue; }
        public static void SetString(string key, string value) { store.strings[key] = value; }
        public static void DeleteKey(string key) { store.ints.Remove(key); store.floats.Remove(key); store.strings.Remove(key); }
        public static void DeleteAll() { store = new Store(); }
        /// <summary>
        /// The file is written only when Save is called with a path set; Unity also writes prefs
        /// when the application quits.
        /// </summary>
        public static void Save() { if (file != null) File.WriteAllText(file, JsonSerializer.Serialize(store)); }

        /// <summary>Every saved key with its value, sorted by key.</summary>
        public static IEnumerable<KeyValuePair<string, object>> All()
        {
            return store.ints.Select(p => new KeyValuePair<string, object>(p.Key, p.Value))
                .Concat(store.floats.Select(p => new KeyValuePair<string, object>(p.Key, p.Value)))
                .Concat(store.strings.Select(p => new KeyValuePair<string, object>(p.Key, p.Value)))
                .OrderBy(p => p.Key, StringComparer.Ordinal);
        }
    }

    public static class Resources
    {
        static readonly Dictionary<string, GameObject> assets = new Dictionary<string, GameObject>();

        /// <summary>A registered prefab path gives its prefab; anything else a blank placeholder.</summary>
        public static Object Load(string path) { return Load(path, typeof(GameObject)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        /// <summary>
        /// Any path gives an object: another type a fresh blank instance, a GameObject a cached
        /// blank one with any matching prefab builder; Unity returns null when the resource is
        /// missing.
        /// </summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (systemTypeInstance != typeof(GameObject))
            {
                var o = (Object)Activator.CreateInstance(systemTypeInstance, true);
                o.name = path;
                return o;
            }
            if (!assets.TryGetValue(path, out var go) || go.destroyed)
            {
                go = new GameObject(path.Substring(path.LastIndexOf('/') + 1), false);
                go.prefab = Engine.Prefab(path) ?? PrefabByPattern(path);
                assets[path] = go;
            }
            return go;
        }

        static Action<GameObject> PrefabByPattern(string path)
        {
            int star = path.Length;
            while (star > 0 && Engine.Prefab(path.Substring(0, star) + "*") == null) star--;
            return star > 0 ? Engine.Prefab(path.Substring(0, star) + "*") : null;
        }
    }

    public class Camera : Behaviour
    {
        static Camera main_;
        public float orthographicSize = 5f;
        /// <summary>
        /// A camera is made on first use, where Unity returns null when no camera is tagged
        /// MainCamera.
        /// </summary>
        public static Camera main { get { return main_ ?? (main_ = new GameObject("Main Camera", false).AddComponent<Camera>()); } }

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            float unit = 2f * orthographicSize / Screen.height;
            return transform.position + new Vector3((p.x - Screen.width / 2f) * unit, (p.y - Screen.height / 2f) * unit, p.z);
        }
    }

    public class Collider2D : Behaviour
    {
        public Vector2 size = new Vector2(1, 1);
        public bool OverlapPoint(Vector2 point)
        {
            var c = transform.position;
            return Math.Abs(point.x - c.x) <= size.x / 2 && Math.Abs(point.y - c.y) <= size.y / 2;
        }
    }

    public static class Physics2D
    {
        public static Collider2D OverlapPoint(Vector2 point)
        {
            foreach (var go in Engine.objects.ToList())
                if (go.activeInHierarchy)
                    foreach (var c in go.components)
                        if (c is Collider2D col && col.enabled && col.OverlapPoint(point)) return col;
            return null;
        }
    }
}
