// Stand-in for the UnityEngine engine: the hit information of a ray. As the stand-in has no
// colliders, no ray hits anything and a hit stays empty.
namespace UnityEngine
{
    public struct RaycastHit
    {
    }
}
