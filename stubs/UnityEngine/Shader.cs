// Stand-in for the UnityEngine engine: a shader, a blank placeholder for art.
namespace UnityEngine
{
    public class Shader : Object
    {
    }
}
