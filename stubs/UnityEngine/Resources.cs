// Stand-in for the UnityEngine engine: asset lookup by name. Prefabs are engine assets and are
// not written; the host or a test builds a GameObject in code and puts it under the name that the
// code loads (Resources.Add, which only the stand-in has). A put GameObject leaves the scene, as
// an asset is not part of it.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        public static void Add(string path, Object asset)
        {
            if (asset is GameObject go && go.transform.parent == null)
            {
                EngineLoop.Deactivate(go);
                EngineLoop.RemoveRoot(go);
            }
            assets[path] = asset;
        }

        public static Object Load(string path)
        {
            Object asset;
            return assets.TryGetValue(path, out asset) && asset ? asset : null;
        }
    }
}
