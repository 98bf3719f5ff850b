// Stand-in for the UnityEngine engine: a material, a blank placeholder for art with no shader
// properties.
namespace UnityEngine
{
    public class Material : Object
    {
        public bool HasProperty(string name) { return false; }
    }
}
