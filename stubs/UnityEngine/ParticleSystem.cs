// Stand-in for the UnityEngine engine: ParticleSystem. No particles are drawn; the system keeps
// its playback speed and its playback time, which Simulate moves on.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public float playbackSpeed = 1f;
        public float time { get; private set; }

        public void Simulate(float t, bool withChildren, bool restart)
        {
            if (restart) time = 0f;
            time += t;
            if (!withChildren) return;
            foreach (var child in GetComponentsInChildren<ParticleSystem>(true))
                if (child != this) child.Simulate(t, false, restart);
        }
    }
}
