// Stand-in for the UnityEngine engine: the scene and the frame loop that the host drives. The
// life-cycle messages (Awake, OnEnable, Start, FixedUpdate, Update, LateUpdate, OnRenderImage,
// OnDisable, OnDestroy) are called by name, private methods included, as the engine does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly HashSet<GameObject> rootSet = new HashSet<GameObject>();
        static readonly List<Object> pendingDestroy = new List<Object>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> methods = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();
        static float fixedTime;

        class Invocation { public MonoBehaviour target; public string method; public float at; }

        internal static void AddRoot(GameObject go) { if (rootSet.Add(go)) roots.Add(go); }
        internal static void RemoveRoot(GameObject go) { if (rootSet.Remove(go)) roots.Remove(go); }
        internal static bool IsLive(GameObject go) { return rootSet.Contains(go); }
        internal static List<GameObject> Roots() { return new List<GameObject>(roots); }

        /// <summary>The active objects of the scene.</summary>
        internal static List<GameObject> AllObjects()
        {
            var list = new List<GameObject>();
            foreach (var r in Roots()) Walk(r, list);
            return list;
        }
        static void Walk(GameObject go, List<GameObject> list)
        {
            if (!go.activeSelf) return;
            list.Add(go);
            foreach (var c in go.transform.children) Walk(c.gameObject, list);
        }

        internal static void Awaken(Component c)
        {
            var b = c as Behaviour;
            if (b == null || c.destroyed) return;
            if (!b.awoken)
            {
                b.awoken = true;
                Call(b, "Awake");
            }
            if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) Enable(b);
        }
        internal static void Activate(GameObject go)
        {
            if (!go.activeSelf) return;
            foreach (var c in go.components.ToArray()) Awaken(c);
            foreach (var t in go.transform.children.ToArray()) Activate(t.gameObject);
        }
        internal static void Deactivate(GameObject go)
        {
            foreach (var c in go.components.ToArray())
                if (c is Behaviour b) Disable(b);
            foreach (var t in go.transform.children.ToArray()) Deactivate(t.gameObject);
        }
        internal static void Enable(Behaviour b)
        {
            if (b.live) return;
            b.live = true;
            Call(b, "OnEnable");
        }
        internal static void Disable(Behaviour b)
        {
            if (!b.live) return;
            b.live = false;
            Call(b, "OnDisable");
        }

        internal static void ScheduleDestroy(Object obj)
        {
            if (!pendingDestroy.Contains(obj)) pendingDestroy.Add(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                Deactivate(go);
                Finish(go);
                var t = go.transform;
                if (t.parent != null) t.parent.children.Remove(t);
                RemoveRoot(go);
            }
            else if (obj is Component c)
            {
                if (c is Behaviour b)
                {
                    Disable(b);
                    if (b.awoken) Call(b, "OnDestroy");
                }
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            }
            else obj.destroyed = true;
        }
        static void Finish(GameObject go)
        {
            foreach (var t in go.transform.children.ToArray()) Finish(t.gameObject);
            foreach (var c in go.components.ToArray())
            {
                if (c is Behaviour b && b.awoken) Call(b, "OnDestroy");
                c.destroyed = true;
            }
            go.destroyed = true;
        }

        internal static void Invoke(MonoBehaviour target, string method, float delay)
        {
            invokes.Add(new Invocation { target = target, method = method, at = Time.time + delay });
        }
        internal static void CancelInvoke(MonoBehaviour target, string method)
        {
            invokes.RemoveAll(i => ReferenceEquals(i.target, target) && i.method == method);
        }

        /// <summary>Runs one frame of the given length: Start, fixed steps, Update, invokes, LateUpdate, the destroys asked for, then each camera's OnRenderImage.</summary>
        public static void Frame(float deltaTime)
        {
            Time.Advance(deltaTime);
            var all = new List<Behaviour>();
            foreach (var go in AllObjects())
                foreach (var c in go.components)
                    if (c is Behaviour b) all.Add(b);
            foreach (var b in all)
                if (!b.started && Runs(b)) { b.started = true; Call(b, "Start"); }
            for (fixedTime += deltaTime * Time.timeScale; fixedTime >= Time.fixedDeltaTime; fixedTime -= Time.fixedDeltaTime)
                foreach (var b in all) if (b.started && Runs(b)) Call(b, "FixedUpdate");
            foreach (var b in all) if (b.started && Runs(b)) Call(b, "Update");
            foreach (var i in invokes.ToArray())
            {
                if (i.at > Time.time || !invokes.Remove(i)) continue;
                // An invoke whose name matches no parameterless method of the target is dropped
                // here with no message, unlike Unity, which logs an error that the method couldn't
                // be called.
                if (i.target) Call(i.target, i.method);
            }
            foreach (var b in all) if (b.started && Runs(b)) Call(b, "LateUpdate");
            foreach (var o in pendingDestroy.ToArray())
            {
                pendingDestroy.Remove(o);
                DestroyNow(o);
            }
            foreach (var b in all) if (b is Camera cam && Runs(cam)) Render(cam);
        }

        static readonly Type[] renderImage = { typeof(RenderTexture), typeof(RenderTexture) };

        // the camera's image (a placeholder) goes through the enabled behaviours of its object that
        // have OnRenderImage, in order; the last draws into the camera's target texture (null: the screen)
        static void Render(Camera cam)
        {
            var effects = new List<Behaviour>();
            foreach (var c in cam.gameObject.components)
                if (c is Behaviour e && Runs(e) && Method(e, "OnRenderImage", renderImage) != null) effects.Add(e);
            if (effects.Count == 0) return;
            var image = new RenderTexture(Screen.width, Screen.height, 24);
            for (int i = 0; i < effects.Count; i++)
            {
                var dest = i == effects.Count - 1 ? cam.targetTexture : new RenderTexture(Screen.width, Screen.height, 24);
                CallMethod(effects[i], Method(effects[i], "OnRenderImage", renderImage), image, dest);
                image = dest;
            }
        }

        /// <summary>Runs the given number of frames of the given length.</summary>
        public static void Run(int frames, float deltaTime)
        {
            for (int i = 0; i < frames; i++) Frame(deltaTime);
        }

        /// <summary>Destroys every object of the scene at once. The clock goes on, as the engine's does on a new scene, so times kept from before stay in the past.</summary>
        public static void Reset()
        {
            // Every root is destroyed, objects passed to DontDestroyOnLoad included, unlike a
            // Unity scene load, which keeps those objects.
            foreach (var go in Roots()) DestroyNow(go);
            pendingDestroy.Clear();
            invokes.Clear();
            // The time scale goes back to 1 here, unlike Unity, where Time.timeScale keeps its
            // value across a scene load.
            Time.timeScale = 1f;
        }

        static bool Runs(Behaviour b) { return !b.destroyed && b.isActiveAndEnabled; }

        static void Call(Behaviour b, string name) { CallMethod(b, Method(b, name, Type.EmptyTypes)); }

        static MethodInfo Method(Behaviour b, string name, Type[] types)
        {
            var key = new KeyValuePair<Type, string>(b.GetType(), name);
            if (!methods.TryGetValue(key, out var m))
            {
                for (var t = b.GetType(); t != null && m == null; t = t.BaseType)
                    m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, types, null);
                methods[key] = m;
            }
            return m;
        }

        static void CallMethod(Behaviour b, MethodInfo m, params object[] args)
        {
            if (m == null) return;
            try { m.Invoke(b, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }
    }
}
