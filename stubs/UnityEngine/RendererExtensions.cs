// Stand-in for the UnityEngine engine: RendererExtensions. There is no global illumination to
// update, as nothing is drawn.
namespace UnityEngine
{
    public static class RendererExtensions
    {
        public static void UpdateGIMaterials(this Renderer renderer) { }
    }
}
