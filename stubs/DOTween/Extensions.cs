// Stand-in for the DOTween tween library (not the library itself): the settings extensions that
// chain on a tween, the tween's duration, and the shortcuts that start tweens on a transform or
// kill them.
using UnityEngine;

namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        public static T SetAutoKill<T>(this T t) where T : Tween { return t.SetAutoKill(true); }
        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween { t.autoKill = autoKillOnCompletion; return t; }
        public static T SetId<T>(this T t, object id) where T : Tween { t.id = id; return t; }
        public static T SetTarget<T>(this T t, object target) where T : Tween { t.target = target; return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
        /// <summary>-1 loops for ever; 0 plays once.</summary>
        public static T SetLoops<T>(this T t, int loops) where T : Tween { t.loops = loops == 0 ? 1 : loops; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween { t.loopType = loopType; return t.SetLoops(loops); }
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.easeType = ease; return t; }
        public static T SetEase<T>(this T t, Ease ease, float overshoot) where T : Tween { t.easeOvershootOrAmplitude = overshoot; return t.SetEase(ease); }
        public static T SetEase<T>(this T t, Ease ease, float amplitude, float period) where T : Tween { t.easePeriod = period; return t.SetEase(ease, amplitude); }
        public static T SetEase<T>(this T t, AnimationCurve animCurve) where T : Tween
        {
            return t.SetEase((time, duration, overshootOrAmplitude, period) => animCurve.Evaluate(duration > 0f ? time / duration : 1f));
        }
        public static T SetEase<T>(this T t, EaseFunction customEase) where T : Tween { t.customEase = customEase; return t.SetEase(Ease.INTERNAL_Custom); }
        // The stand-in keeps no pool of tweens, so recycling changes nothing.
        public static T SetRecyclable<T>(this T t) where T : Tween { return t; }
        public static T SetRecyclable<T>(this T t, bool recyclable) where T : Tween { return t; }
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween { t.isIndependentUpdate = isIndependentUpdate; return t; }
        public static T SetUpdate<T>(this T t, UpdateType updateType) where T : Tween { t.updateType = updateType; return t; }
        public static T SetUpdate<T>(this T t, UpdateType updateType, bool isIndependentUpdate) where T : Tween { t.updateType = updateType; return t.SetUpdate(isIndependentUpdate); }
        public static T SetRelative<T>(this T t) where T : Tween { return t.SetRelative(true); }
        public static T SetRelative<T>(this T t, bool isRelative) where T : Tween { t.isRelative = isRelative; return t; }
        /// <summary>The duration is read as units per second when the tween starts.</summary>
        public static T SetSpeedBased<T>(this T t) where T : Tween { return t.SetSpeedBased(true); }
        public static T SetSpeedBased<T>(this T t, bool isSpeedBased) where T : Tween { t.isSpeedBased = isSpeedBased; return t; }
        public static T SetAs<T>(this T t, Tween asTween) where T : Tween { t.CopySettings(asTween); return t; }
        /// <summary>
        /// The library copies the settings held in the params onto the tween; this stub returns the
        /// tween unchanged.
        /// </summary>
        public static T SetAs<T>(this T t, TweenParams tweenParams) where T : Tween { return t; }

        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween { t.onStart = action; return t; }
        public static T OnPlay<T>(this T t, TweenCallback action) where T : Tween { t.onPlay = action; return t; }
        public static T OnPause<T>(this T t, TweenCallback action) where T : Tween { t.onPause = action; return t; }
        public static T OnRewind<T>(this T t, TweenCallback action) where T : Tween { t.onRewind = action; return t; }
        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { t.onUpdate = action; return t; }
        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween { t.onStepComplete = action; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        public static T OnKill<T>(this T t, TweenCallback action) where T : Tween { t.onKill = action; return t; }
        /// <summary>
        /// The library's waypoint callback receives the index of the waypoint reached; this stub's
        /// callback takes no argument.
        /// </summary>
        public static T OnWaypointChange<T>(this T t, TweenCallback action) where T : Tween { t.onWaypointChange = action; return t; }

        public static Sequence Append(this Sequence s, Tween t) { s.Add(t); return s; }
    }

    public static class TweenExtensions
    {
        /// <summary>The tween's duration, loops included.</summary>
        public static float Duration(this Tween t) { return t.fullDuration; }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.Add(new Tweener(() => target.position, v => target.position = v, new[] { endValue }, duration, PathType.Linear, 1, false)).SetTarget(target);
        }

        /// <summary>The path mode sets how a path turns its target; the stand-in does not turn it.</summary>
        public static Tweener DOLocalPath(this Transform target, Vector3[] path, float duration, PathType pathType, PathMode pathMode, int resolution)
        {
            return DOTween.Add(new Tweener(() => target.localPosition, v => target.localPosition = v, path, duration, pathType, resolution, false)).SetTarget(target);
        }

        /// <summary>Kills the tweens whose target is the given one and returns how many.</summary>
        public static int DOKill(this Component target)
        {
            var list = DOTween.tweens.FindAll(t => ReferenceEquals(t.target, target));
            foreach (var t in list) t.Kill();
            return list.Count;
        }
    }
}
