// Stand-in for the UnityEngine engine: a material. Nothing is drawn; it keeps its shader and the
// shader properties set on it, which are all it has.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<string, object> _props = new Dictionary<string, object>();

        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source)
        {
            shader = source.shader;
            _props = new Dictionary<string, object>(source._props);
        }

        public Shader shader { get; private set; }

        public bool HasProperty(string name) { return _props.ContainsKey(name); }
        public void SetColor(string name, Color value) { _props[name] = value; }
        public Color GetColor(string name) { object v; return _props.TryGetValue(name, out v) ? (Color)v : default(Color); }
        public void SetFloat(string name, float value) { _props[name] = value; }
        public float GetFloat(string name) { object v; return _props.TryGetValue(name, out v) ? (float)v : 0f; }
        public void SetVector(string name, Vector4 value) { _props[name] = value; }
        internal void SetTexture(string name, Texture value) { _props[name] = value; }
    }
}
