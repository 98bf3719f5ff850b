// Stand-in for the UnityEngine engine: ParticleSystem. No particles are drawn; the system keeps
// its playback speed, and simulating it has nothing to move on.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public float playbackSpeed = 1f;

        public void Simulate(float t, bool withChildren, bool restart) { }
    }
}
