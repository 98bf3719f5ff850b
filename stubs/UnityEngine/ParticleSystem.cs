// Stand-in for the UnityEngine engine: a particle system. Nothing is simulated or drawn; it keeps
// its playback speed.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public float playbackSpeed = 1f;
    }
}
