// Stand-in for the UnityEngine engine: AudioClip, a placeholder asset (no sound).
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }
}
