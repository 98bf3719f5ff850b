// Stand-in for the UnityEngine engine: a texture that a camera or a video renders into. Nothing is
// rendered, so creating and releasing it hold no memory; it keeps its size.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
        }

        public int width { get; private set; }
        public int height { get; private set; }

        public bool Create() { return true; }
        public void Release() { }
    }
}
