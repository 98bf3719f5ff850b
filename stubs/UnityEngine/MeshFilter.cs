// Stand-in for the UnityEngine engine: MeshFilter, the component that holds a mesh.
namespace UnityEngine
{
    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
    }
}
