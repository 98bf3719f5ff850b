// Stand-in for the UnityEngine engine: SkinnedMeshRenderer (no skinning; a Renderer).
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
    }
}
