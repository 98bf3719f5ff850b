// Stand-in for the UnityEngine engine: Renderer. Nothing is drawn; a renderer keeps its materials,
// whether it is enabled and whether it casts and receives shadows.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material[] materials { get; set; } = new Material[0];
        public bool castShadows { get; set; } = true;
        public bool receiveShadows { get; set; } = true;
    }
}
