// Stand-in for the UnityEngine engine: Mesh, a placeholder asset (no geometry).
namespace UnityEngine
{
    public class Mesh : Object
    {
    }
}
