// Stand-in for the UnityEngine engine: the physics scene. The stand-in has no colliders, so a ray
// hits nothing.
namespace UnityEngine
{
    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            return false;
        }
    }
}
