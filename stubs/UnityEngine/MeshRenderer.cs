// Stand-in for the UnityEngine engine: MeshRenderer, a Renderer that keeps its extra vertex streams.
namespace UnityEngine
{
    public class MeshRenderer : Renderer
    {
        public Mesh additionalVertexStreams { get; set; }
    }
}
