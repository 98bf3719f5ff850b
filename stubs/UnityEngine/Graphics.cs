// Stand-in for the UnityEngine engine: Graphics. Nothing is drawn, so a blit through a material
// leaves the destination as it is; it sets the source as the material's _MainTex, as the engine does.
namespace UnityEngine
{
    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass = -1)
        {
            if (mat != null) mat.SetTexture("_MainTex", source);
        }
    }
}
