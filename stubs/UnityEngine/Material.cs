// Stand-in for the UnityEngine engine: a material, a blank placeholder for art; it has the shader
// properties that were set on it.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<string, object> _props = new Dictionary<string, object>();

        public bool HasProperty(string name) { return _props.ContainsKey(name); }
        public void SetColor(string name, Color value) { _props[name] = value; }
        public Color GetColor(string name) { object v; return _props.TryGetValue(name, out v) ? (Color)v : default(Color); }
        public void SetFloat(string name, float value) { _props[name] = value; }
    }
}
