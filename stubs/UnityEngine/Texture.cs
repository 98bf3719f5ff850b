// Stand-in for the UnityEngine engine: a texture, a blank placeholder for art.
namespace UnityEngine
{
    public class Texture : Object
    {
    }
}
