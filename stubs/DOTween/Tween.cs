// Stand-in for the DOTween tween library (not the library itself): tweens that move a value over
// time with delay, easing, loops, callbacks and kill; tweeners along a path of points and
// sequences of tweens.
using System;
using System.Collections.Generic;
using DG.Tweening.Plugins.Core.PathCore;
using UnityEngine;

namespace DG.Tweening
{
    public abstract class Tween
    {
        public float timeScale = 1f;
        internal object target, id;
        internal float delay, duration;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease easeType;
        internal EaseFunction customEase;
        internal float easeOvershootOrAmplitude = 1.70158f, easePeriod;
        internal bool autoKill = true, isRelative, isSpeedBased, isIndependentUpdate;
        internal UpdateType updateType;
        internal TweenCallback onStart, onPlay, onPause, onRewind, onUpdate, onStepComplete, onComplete, onKill, onWaypointChange;
        internal bool active = true, isPlaying = true, isBackwards, started;
        internal Sequence sequenceParent;
        float _delayed, _elapsed;
        bool _complete;

        internal Tween(Ease ease) { easeType = ease; }

        internal float fullDuration { get { return loops < 0 ? float.PositiveInfinity : duration * loops; } }

        protected virtual void Startup() { }
        /// <summary>Sets the value at the eased part of one loop; loop counts the loops that add up (Incremental).</summary>
        protected abstract void Apply(float eased, int loop);

        internal void Update(float dt)
        {
            if (!active || !isPlaying) return;
            dt *= timeScale;
            if (!isBackwards && _delayed < delay)
            {
                _delayed += dt;
                if (_delayed < delay) return;
                dt = _delayed - delay;
            }
            Goto(_elapsed + (isBackwards ? -dt : dt));
        }

        /// <summary>Moves to the time given (loops included) and fires the callbacks that this passes.</summary>
        internal void Goto(float to)
        {
            if (!active) return;
            if (!started)
            {
                started = true;
                Startup();
                Call(onStart);
                if (isPlaying) Call(onPlay);
            }
            float full = fullDuration, from = _elapsed;
            bool wasComplete = _complete;
            _elapsed = to = Mathf.Clamp(to, 0f, full);
            _complete = to >= full;
            int loop = duration > 0f ? (int)(to / duration) : 0;
            if (loops > 0 && loop >= loops) loop = loops - 1;
            float t = to - loop * duration;
            if (loopType == LoopType.Yoyo && loop % 2 == 1) t = duration - t;
            Apply(Evaluate(t), loopType == LoopType.Incremental ? loop : 0);
            Call(onUpdate);
            if (to > from && duration > 0f && (int)(to / duration) > (int)(from / duration)) Call(onStepComplete);
            if (_complete && !wasComplete)
            {
                isPlaying = false;
                Call(onComplete);
                if (autoKill && sequenceParent == null) Kill();
            }
            else if (to <= 0f && from > 0f)
            {
                if (isBackwards) isPlaying = false;
                Call(onRewind);
            }
        }

        float Evaluate(float t)
        {
            if (easeType == Ease.INTERNAL_Custom && customEase != null) return customEase(t, duration, easeOvershootOrAmplitude, easePeriod);
            return EaseValue(easeType, duration > 0f ? t / duration : 1f, easeOvershootOrAmplitude, easePeriod);
        }

        internal void Play()
        {
            if (!active || isPlaying || _complete && !isBackwards) return;
            isPlaying = true;
            if (started) Call(onPlay);
        }
        internal void Pause()
        {
            if (!isPlaying) return;
            isPlaying = false;
            Call(onPause);
        }
        internal void Rewind()
        {
            isPlaying = false;
            _delayed = 0f;
            if (started) Goto(0f);
        }
        internal void Restart()
        {
            Rewind();
            isBackwards = false;
            Play();
        }
        /// <summary>Goes to the end; a tween that loops for ever has none.</summary>
        internal void Complete() { if (loops > 0) Goto(fullDuration); }
        internal void Kill()
        {
            if (!active) return;
            active = false;
            DOTween.tweens.Remove(this);
            Call(onKill);
        }

        internal void CopySettings(Tween from)
        {
            timeScale = from.timeScale; target = from.target; id = from.id;
            delay = from.delay; loops = from.loops; loopType = from.loopType;
            easeType = from.easeType; customEase = from.customEase;
            easeOvershootOrAmplitude = from.easeOvershootOrAmplitude; easePeriod = from.easePeriod;
            autoKill = from.autoKill; isRelative = from.isRelative; isSpeedBased = from.isSpeedBased;
            updateType = from.updateType; isIndependentUpdate = from.isIndependentUpdate;
            onStart = from.onStart; onPlay = from.onPlay; onPause = from.onPause; onRewind = from.onRewind;
            onUpdate = from.onUpdate; onStepComplete = from.onStepComplete; onComplete = from.onComplete;
            onKill = from.onKill; onWaypointChange = from.onWaypointChange;
        }

        protected static void Call(TweenCallback callback)
        {
            if (callback != null) callback();
        }

        /// <summary>The eased value (0 to 1, overshooting for Back and Elastic) at the part x of the duration.</summary>
        static float EaseValue(Ease ease, float x, float s, float p)
        {
            int k = ease == Ease.Unset ? (int)Ease.OutQuad : (int)ease;
            if (k >= (int)Ease.InSine && k <= (int)Ease.InOutBounce)
            {
                // In, Out and InOut of each family, in the order of the enum
                int family = (k - 2) / 3, kind = (k - 2) % 3;
                if (kind == 0) return In(family, x, s, p);
                if (kind == 1) return 1f - In(family, 1f - x, s, p);
                return x < 0.5f ? In(family, 2f * x, s, p) / 2f : 1f - In(family, 2f - 2f * x, s, p) / 2f;
            }
            if (k >= (int)Ease.Flash && k <= (int)Ease.InOutFlash)
            {
                // s flashes back and forth: an even count ends on the start value
                int n = Math.Max(1, (int)Math.Round(s)), i = Math.Min((int)(x * n), n - 1);
                // The period is ignored in this stub, unlike DOTween, where it sets how the
                // flashes weaken or grow over time.
                float f = EaseValue(k == (int)Ease.Flash ? Ease.Linear : (Ease)(k - 28), x * n - i, s, p);
                return i % 2 == 0 ? f : 1f - f;
            }
            return ease == Ease.INTERNAL_Zero ? 1f : x;
        }

        static float In(int family, float x, float s, float p)
        {
            switch (family)
            {
                case 0: return 1f - Mathf.Cos(x * Mathf.PI / 2f);
                case 5: return x == 0f ? 0f : Mathf.Pow(2f, 10f * (x - 1f));
                case 6: return 1f - Mathf.Sqrt(Math.Max(0f, 1f - x * x));
                case 7:
                    if (x == 0f) return 0f;
                    if (p == 0f) p = 0.3f;
                    float a = Math.Max(s, 1f), off = s < 1f ? p / 4f : p / (2f * Mathf.PI) * (float)Math.Asin(1f / a);
                    return -(a * Mathf.Pow(2f, 10f * (x - 1f)) * Mathf.Sin((x - 1f - off) * 2f * Mathf.PI / p));
                case 8: return x * x * ((s + 1f) * x - s);
                case 9: return 1f - OutBounce(1f - x);
                default: return Mathf.Pow(x, family + 1);
            }
        }

        static float OutBounce(float x)
        {
            if (x < 1f / 2.75f) return 7.5625f * x * x;
            if (x < 2f / 2.75f) { x -= 1.5f / 2.75f; return 7.5625f * x * x + 0.75f; }
            if (x < 2.5f / 2.75f) { x -= 2.25f / 2.75f; return 7.5625f * x * x + 0.9375f; }
            x -= 2.625f / 2.75f;
            return 7.5625f * x * x + 0.984375f;
        }
    }

    /// <summary>A tween of a position along its points: a move is a path of the start and the end value.</summary>
    public sealed class Tweener : Tween
    {
        readonly Func<Vector3> _getter;
        readonly Action<Vector3> _setter;
        readonly Vector3[] _wps;
        readonly PathType _pathType;
        readonly int _resolution;
        readonly bool _closed;
        Path _path;
        int _waypoint;

        internal Tweener(Func<Vector3> getter, Action<Vector3> setter, Vector3[] wps, float duration, PathType pathType, int resolution, bool closed) : base(Ease.OutQuad)
        {
            _getter = getter;
            _setter = setter;
            _wps = wps;
            this.duration = duration;
            _pathType = pathType;
            _resolution = resolution;
            _closed = closed;
        }

        /// <summary>The path starts where the value is when the tween starts; relative points are offsets from there.</summary>
        protected override void Startup()
        {
            var start = _getter();
            var points = new List<Vector3> { start };
            foreach (var w in _wps) points.Add(isRelative ? start + w : w);
            if (_closed) points.Add(start);
            _path = new Path(_pathType, points.ToArray(), _resolution);
            if (isSpeedBased) duration = duration > 0f ? _path.length / duration : 0f;
        }

        protected override void Apply(float eased, int loop)
        {
            var p = _path.wps;
            _setter(_path.GetPoint(eased) + (p[p.Length - 1] - p[0]) * loop);
            int w = eased >= 1f ? p.Length - 1 : _path.Segment(eased);
            if (w == _waypoint) return;
            _waypoint = w;
            Call(onWaypointChange);
        }
    }

    /// <summary>Tweens played one after another, each from where the one before ends.</summary>
    public sealed class Sequence : Tween
    {
        readonly List<KeyValuePair<float, Tween>> _items = new List<KeyValuePair<float, Tween>>();

        internal Sequence() : base(Ease.Linear) { }

        internal void Add(Tween t)
        {
            DOTween.tweens.Remove(t);
            t.sequenceParent = this;
            _items.Add(new KeyValuePair<float, Tween>(duration, t));
            duration += t.delay + t.fullDuration;
        }

        protected override void Apply(float eased, int loop)
        {
            float at = eased * duration;
            foreach (var item in _items)
            {
                var t = item.Value;
                float local = at - item.Key - t.delay;
                if (local >= 0f || t.started) t.Goto(Mathf.Clamp(local, 0f, t.fullDuration));
            }
        }
    }
}

namespace DG.Tweening.Plugins.Core.PathCore
{
    /// <summary>Points joined by straight lines or a Catmull-Rom curve, walked at an even speed.</summary>
    public class Path
    {
        internal readonly Vector3[] wps;
        internal readonly float length;
        readonly PathType _type;
        readonly float[] _ends;

        internal Path(PathType type, Vector3[] wps, int resolution)
        {
            _type = type;
            this.wps = wps;
            _ends = new float[wps.Length - 1];
            int steps = type == PathType.Linear ? 1 : Math.Max(resolution, 1);
            for (int i = 0; i < _ends.Length; i++)
            {
                var prev = wps[i];
                for (int s = 1; s <= steps; s++)
                {
                    var next = Point(i, (float)s / steps);
                    length += Vector3.Distance(prev, next);
                    prev = next;
                }
                _ends[i] = length;
            }
        }

        /// <summary>The segment at the part of the length given.</summary>
        internal int Segment(float perc)
        {
            int i = 0;
            while (i < _ends.Length - 1 && perc * length >= _ends[i]) i++;
            return i;
        }

        /// <summary>The point at the part of the length given; beyond 0 and 1 the end segments go on.</summary>
        internal Vector3 GetPoint(float perc)
        {
            if (_ends.Length == 0) return wps[0];
            int i = Segment(perc);
            float from = i == 0 ? 0f : _ends[i - 1], len = _ends[i] - from;
            return Point(i, len > 0f ? (perc * length - from) / len : 1f);
        }

        Vector3 Point(int i, float t)
        {
            Vector3 b = wps[i], c = wps[i + 1];
            if (_type == PathType.Linear) return Vector3.LerpUnclamped(b, c, t);
            Vector3 a = wps[Math.Max(i - 1, 0)], d = wps[Math.Min(i + 2, wps.Length - 1)];
            return 0.5f * (2f * b + (c - a) * t + (2f * a - 5f * b + 4f * c - d) * (t * t) + (3f * b - a - 3f * c + d) * (t * t * t));
        }
    }
}
