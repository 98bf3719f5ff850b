// Stand-in for the UnityEngine engine (not the engine itself): the object model, the
// life cycle, the frame loop and the value types that the project's code runs on. Nothing is
// rendered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum HideFlags { HideAndDontSave = 61 }

    public class Object
    {
        string _name = "";
        // set once the object is really gone, at the end of the frame of its Destroy
        internal bool destroyed;
        public HideFlags hideFlags { get; set; }

        public virtual string name { get { return _name; } set { _name = value; } }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
        public override bool Equals(object other) { return ReferenceEquals(this, other); }
        public override int GetHashCode() { return base.GetHashCode(); }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !IsNull(o); }

        public static T Instantiate<T>(T original) where T : Object { return (T)Cloner.Clone(original, null); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Cloner.Clone(original, parent); }

        public static void Destroy(Object obj)
        {
            if (!IsNull(obj)) EngineLoop.ScheduleDestroy(obj);
        }
        public static void DestroyImmediate(Object obj)
        {
            if (!IsNull(obj)) EngineLoop.DestroyNow(obj);
        }
        /// <summary>
        /// The body is empty, so EngineLoop.Reset destroys such an object with the rest, unlike
        /// Unity, where an object marked this way survives a scene load.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }
    }

    /// <summary>Copies a hierarchy with its components' fields; references inside the copied hierarchy point at the copies.</summary>
    static class Cloner
    {
        public static Object Clone(Object original, Transform parent)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            var root = CopyTree(srcGo, map);
            foreach (var pair in map)
                if (pair.Key is Component src && !(src is Transform)) CopyFields(src, (Component)pair.Value, map);
            root.name = srcGo.name + "(Clone)";
            var tr = root.transform;
            tr.localPosition = srcGo.transform.localPosition;
            tr.localRotation = srcGo.transform.localRotation;
            tr.localScale = srcGo.transform.localScale;
            tr.SetParentRaw(parent);
            if (root.activeInHierarchy) EngineLoop.Activate(root);
            return original is GameObject ? root : (Object)map[original];
        }

        static GameObject CopyTree(GameObject src, Dictionary<object, object> map)
        {
            var go = new GameObject(src.name, false);
            go.tag = src.tag;
            go.layer = src.layer;
            go.SetActiveSilently(src.activeSelf);
            map[src] = go;
            map[src.transform] = go.transform;
            foreach (var c in src.components)
            {
                if (c is Transform) continue;
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                go.Attach(copy);
                map[c] = copy;
            }
            var t = src.transform;
            for (int i = 0; i < t.childCount; i++)
            {
                var child = CopyTree(t.GetChild(i).gameObject, map);
                child.transform.SetParentRaw(go.transform);
                child.transform.localPosition = t.GetChild(i).localPosition;
                child.transform.localRotation = t.GetChild(i).localRotation;
                child.transform.localScale = t.GetChild(i).localScale;
            }
            return go;
        }

        static void CopyFields(Component src, Component dst, Dictionary<object, object> map)
        {
            // Every instance field declared below the engine base types is copied, private and
            // non-serialized ones included, unlike Unity, whose Instantiate copies only serialized
            // fields and leaves the rest at their defaults.
            for (var t = src.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    f.SetValue(dst, Remap(f.GetValue(src), map));
            if (src is Behaviour b) ((Behaviour)dst).SetEnabledSilently(b.enabled);
        }

        static object Remap(object v, Dictionary<object, object> map)
        {
            if (v == null) return null;
            if (map.TryGetValue(v, out var m)) return m;
            if (v is Array a && !a.GetType().GetElementType().IsPrimitive)
            {
                var copy = (Array)a.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(a.GetValue(i), map), i);
                return copy;
            }
            if (v is Array pa) return pa.Clone();
            if (v is IList list && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                var copy = (IList)Activator.CreateInstance(v.GetType());
                foreach (var e in list) copy.Add(Remap(e, map));
                return copy;
            }
            return v;
        }
    }
}
