// Stand-in for the UnityEngine engine: a material. Nothing is drawn; it keeps its shader and the
// shader values set on it. Its shader declares no properties (HasProperty answers false).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        readonly Dictionary<string, Vector4> vectors = new Dictionary<string, Vector4>();

        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source)
        {
            shader = source.shader;
            floats = new Dictionary<string, float>(source.floats);
            vectors = new Dictionary<string, Vector4>(source.vectors);
        }

        public Shader shader { get; private set; }

        public bool HasProperty(string name) { return false; }

        public void SetFloat(string name, float value) { floats[name] = value; }
        public float GetFloat(string name) { float v; floats.TryGetValue(name, out v); return v; }
        public void SetVector(string name, Vector4 value) { vectors[name] = value; }
    }
}
