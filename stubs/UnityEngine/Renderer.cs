// Stand-in for the UnityEngine engine: Renderer. Nothing is drawn; a renderer keeps its materials
// and whether it is enabled.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material[] materials { get; set; } = new Material[0];
    }
}
