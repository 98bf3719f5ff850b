// Stand-in for the UnityEngine engine: Renderer. Nothing is drawn; a renderer keeps its materials,
// whether it is enabled and whether it casts and receives shadows.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material[] materials { get; set; } = new Material[0];
        // the first material; setting it makes it the renderer's only one
        public Material material
        {
            get { return materials.Length > 0 ? materials[0] : null; }
            set { materials = new Material[] { value }; }
        }
        public bool castShadows { get; set; } = true;
        public bool receiveShadows { get; set; } = true;
    }
}
