// Stand-in for the UnityEngine engine: a texture that a camera or a video renders into. Nothing is
// rendered, so creating and releasing it hold no memory.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { }

        public bool Create() { return true; }
        public void Release() { }
    }
}
