// Stand-in for the Unity engine's player loop: Awake, Start, Update, LateUpdate, OnDisable,
// OnApplicationPause, Invoke and Destroy on a fixed step of game time, scenes described in code by
// the host, and blank placeholders for the scene's unset object fields. Not the engine itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public void Invoke(string methodName, float time) { Engine.invokes.Add(new Engine.Pending { target = this, method = methodName, at = Time.time + time }); }
        public void CancelInvoke() { Engine.invokes.RemoveAll(p => p.target == (object)this); }
        public void CancelInvoke(string methodName) { Engine.invokes.RemoveAll(p => p.target == (object)this && p.method == methodName); }
    }

    /// <summary>The host's handle on the stand-in engine: scenes, prefabs, frames.</summary>
    public static class Engine
    {
        internal class Pending { public MonoBehaviour target; public string method; public float at; }

        public const int PlaceholderArrayLength = 200;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Pending> invokes = new List<Pending>();
        static readonly List<Object> doomed = new List<Object>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<string, Action<GameObject>> prefabs = new Dictionary<string, Action<GameObject>>();
        static List<MonoBehaviour> loading;
        static string nextScene;

        public static string SceneName { get; private set; }
        /// <summary>Every live component of the running scene, in the order they were made.</summary>
        public static IEnumerable<Component> Components { get { return objects.ToList().Where(o => !o.destroyed).SelectMany(o => o.components.ToList()).Where(c => !c.destroyed); } }

        public static void RegisterScene(string name, Action build) { scenes[name] = build; }
        public static void RegisterPrefab(string path, Action<GameObject> build) { prefabs[path] = build; }
        internal static Action<GameObject> Prefab(string path) { return prefabs.TryGetValue(path, out var b) ? b : null; }
        internal static void RequestScene(string name) { nextScene = name; }

        /// <summary>Unloads the running scene and loads the named one at once.</summary>
        public static void LoadScene(string name)
        {
            nextScene = null;
            foreach (var o in objects.ToList()) Remove(o);
            objects.Clear(); behaviours.Clear(); invokes.Clear(); doomed.Clear();
            SceneName = name;
            Build(() => scenes[name]());
        }

        // Runs a build with Awake held back, fills the new scripts' unset object fields, then wakes them.
        static void Build(Action build)
        {
            var outer = loading;
            loading = new List<MonoBehaviour>();
            var made = loading;
            try { build(); }
            finally { loading = outer; }
            foreach (var mb in made) Fill(mb);
            foreach (var mb in made) if (mb.gameObject.activeInHierarchy) Awake(mb);
        }

        /// <summary>
        /// The loop never calls OnEnable, OnDestroy or FixedUpdate, which Unity calls on its own.
        /// </summary>
        static readonly string[] loopMethods = { "Awake", "Start", "Update", "LateUpdate", "OnDisable", "OnApplicationPause" };
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        static MethodInfo Method(Type type, string name, int args)
        {
            if (methods.TryGetValue((type, name), out var found)) return found;
            for (var t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args);
            return methods[(type, name)] = found;
        }

        internal static void Register(MonoBehaviour mb)
        {
            if (loopMethods.Any(n => Method(mb.GetType(), n, n == "OnApplicationPause" ? 1 : 0) != null)) behaviours.Add(mb);
            if (loading != null) loading.Add(mb);
            else
            {
                if (!IsEngineType(mb.GetType())) Fill(mb);
                if (mb.gameObject.activeInHierarchy) Awake(mb);
            }
        }

        static bool IsEngineType(Type t) { return t.Assembly == typeof(Engine).Assembly; }

        /// <summary>Fills a script's unset public object fields, and arrays of them, with blank placeholders.</summary>
        public static void Fill(MonoBehaviour mb)
        {
            if (IsEngineType(mb.GetType())) return;
            foreach (var f in mb.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var t = f.FieldType;
                string label = mb.GetType().Name + "." + f.Name;
                if (t.IsArray && Blank(t.GetElementType()))
                {
                    var arr = (Array)f.GetValue(mb) ?? Array.CreateInstance(t.GetElementType(), PlaceholderArrayLength);
                    for (int i = 0; i < arr.Length; i++)
                        if (arr.GetValue(i) == null) arr.SetValue(Placeholder(t.GetElementType(), label + "[" + i + "]", mb), i);
                    f.SetValue(mb, arr);
                }
                else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && Blank(t.GetGenericArguments()[0]))
                {
                    if (f.GetValue(mb) == null) f.SetValue(mb, Activator.CreateInstance(t));
                }
                else if (Blank(t) && (f.GetValue(mb) as Object) == null)
                    f.SetValue(mb, Placeholder(t, label, mb));
            }
        }

        static bool Blank(Type t) { return typeof(Object).IsAssignableFrom(t) && IsEngineType(t) && !t.IsAbstract; }

        // A placeholder object sits under its script's object, as the parts of a prefab or panel do.
        static Object Placeholder(Type t, string label, MonoBehaviour owner)
        {
            if (t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t))
            {
                var go = new GameObject(label);
                go.transform.SetParent(owner.transform, false);
                if (t == typeof(GameObject)) return go;
                return t == typeof(Transform) || t == typeof(RectTransform) ? go.transform : go.AddComponent(t);
            }
            var o = (Object)Activator.CreateInstance(t, true);
            o.name = label;
            return o;
        }

        internal static Object Clone(Object original, Vector3? position)
        {
            if (original is GameObject src)
            {
                var go = new GameObject(src.name + "(Clone)");
                go.transform.localScale = src.transform.localScale;
                go.transform.position = position ?? src.transform.position;
                if (src.prefab != null) Build(() => src.prefab(go));
                else
                {
                    go.active = src.active;
                    // Without a prefab builder, only Behaviour components are copied, by their
                    // public writable fields, and child objects are left out, whereas Unity copies
                    // the whole hierarchy with all serialized fields.
                    Build(() => { foreach (var c in src.components.OfType<Behaviour>()) Copy(c, go); });
                }
                return go;
            }
            if (original is Component comp)
            {
                Component made = null;
                // Instantiating a component makes a new object holding only a copy of that
                // component, while Unity clones the component's whole GameObject and returns the
                // copy's matching component.
                Build(() => made = Copy(comp, new GameObject(comp.name + "(Clone)")));
                return made;
            }
            // Other objects come back as fresh instances with only the name carried over, whereas
            // Unity's Instantiate copies their data.
            var copy = (Object)Activator.CreateInstance(original.GetType(), true);
            copy.name = original.name;
            return copy;
        }

        static Component Copy(Component c, GameObject go)
        {
            var made = go.AddComponent(c.GetType());
            foreach (var f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (!f.IsInitOnly) f.SetValue(made, f.GetValue(c));
            return made;
        }

        internal static void Wake(GameObject go)
        {
            foreach (var c in go.components.ToList()) if (c is MonoBehaviour mb && !mb.awoken && !IsLoading(mb)) Awake(mb);
            foreach (var child in go.transform.children.ToList()) if (child.gameObject.active) Wake(child.gameObject);
        }

        static bool IsLoading(MonoBehaviour mb) { return loading != null && loading.Contains(mb); }

        static void Awake(MonoBehaviour mb)
        {
            mb.awoken = true;
            Call(mb, "Awake");
        }

        internal static void Disable(GameObject go, bool wasActive)
        {
            if (!wasActive) return;
            foreach (var c in go.components.ToList()) if (c is MonoBehaviour mb && mb.awoken && mb.enabled && !mb.destroyed) Call(mb, "OnDisable");
            foreach (var child in go.transform.children.ToList()) if (child.gameObject.active) Disable(child.gameObject, true);
        }

        internal static void Destroy(Object obj)
        {
            if (obj is object && !doomed.Contains(obj)) doomed.Add(obj);
        }

        static void Remove(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                if (go.activeInHierarchy) Disable(go, true);
                foreach (var child in go.transform.children.ToList()) Remove(child.gameObject);
                go.transform.SetParent(null, true);
                foreach (var c in go.components) c.destroyed = true;
                objects.Remove(go);
            }
            else if (obj is MonoBehaviour mb && mb.awoken && mb.enabled && mb.gameObject.activeInHierarchy) Call(mb, "OnDisable");
            obj.destroyed = true;
        }

        /// <summary>Runs one frame of the player loop.</summary>
        public static void Frame()
        {
            foreach (var mb in Live()) if (!mb.started) { mb.started = true; Call(mb, "Start"); }
            foreach (var mb in Live()) if (mb.started) Call(mb, "Update");
            foreach (var p in invokes.Where(p => p.at <= Time.time).OrderBy(p => p.at).ToList())
            {
                invokes.Remove(p);
                if (!p.target.destroyed) Call(p.target, p.method);
            }
            foreach (var mb in Live()) if (mb.started) Call(mb, "LateUpdate");
            foreach (var o in doomed.ToList()) Remove(o);
            doomed.Clear();
            behaviours.RemoveAll(b => b.destroyed);
            Input.EndFrame();
            Time.Advance();
            if (nextScene != null) LoadScene(nextScene);
        }

        // Behaviours taken one at a time, so that one destroyed or disabled by an earlier call in the same pass is skipped.
        static IEnumerable<MonoBehaviour> Live()
        {
            foreach (var mb in behaviours.ToList())
                if (!mb.destroyed && mb.enabled && mb.awoken && mb.gameObject.activeInHierarchy) yield return mb;
        }

        /// <summary>Runs the frames of that much game time.</summary>
        public static void Run(float seconds)
        {
            float end = Time.time + seconds;
            do Frame(); while (Time.time < end - 1e-4f);
        }

        /// <summary>Tells every script that the application paused or resumed.</summary>
        public static void Pause(bool paused)
        {
            foreach (var mb in Live().ToList()) Call(mb, "OnApplicationPause", paused);
        }

        /// <summary>What the scripts threw; as in the engine, an exception is logged and the loop goes on.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        public static void Guard(Action a)
        {
            try { a(); }
            catch (Exception e)
            {
                if (e is TargetInvocationException t && t.InnerException != null) e = t.InnerException;
                Errors.Add(e);
                Console.Error.WriteLine(e);
            }
        }

        internal static void Call(MonoBehaviour mb, string name, params object[] args)
        {
            var m = Method(mb.GetType(), name, args.Length);
            if (m != null) Guard(() => m.Invoke(mb, args));
        }
    }
}
