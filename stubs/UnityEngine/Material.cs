// Stand-in for the UnityEngine engine: Material (only the type, for Renderer.materials).
namespace UnityEngine
{
    public class Material : Object
    {
    }
}
