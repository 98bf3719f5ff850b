// Stand-in for the UnityEngine engine (not the engine itself): AnimationCurve, a curve through
// keys of time and value, flat at each key, and its Keyframe.
namespace UnityEngine
{
    public struct Keyframe
    {
        public float time, value;
        public Keyframe(float time, float value) { this.time = time; this.value = value; }
    }

    public class AnimationCurve
    {
        readonly Keyframe[] _keys;

        public AnimationCurve(params Keyframe[] keys) { _keys = keys; }

        /// <summary>The value at the time: the first or last key's value outside them, else eased between the two keys around it.</summary>
        public float Evaluate(float time)
        {
            if (_keys.Length == 0) return 0f;
            if (time <= _keys[0].time) return _keys[0].value;
            for (int i = 1; i < _keys.Length; i++)
            {
                if (time > _keys[i].time) continue;
                Keyframe a = _keys[i - 1], b = _keys[i];
                float s = (time - a.time) / (b.time - a.time);
                return a.value + (b.value - a.value) * s * s * (3f - 2f * s);
            }
            return _keys[_keys.Length - 1].value;
        }
    }
}
