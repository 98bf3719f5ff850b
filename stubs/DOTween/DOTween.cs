// Stand-in for the DOTween tween library (not the library itself): the DOTween entry point, the
// updater component that it adds to a hidden object to move the tweens each frame, and the
// library's enums and delegate types (enum values keep the library's numbers).
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate float EaseFunction(float time, float duration, float overshootOrAmplitude, float period);

    public enum Ease
    {
        Unset = 0, Linear = 1, InSine = 2, OutSine = 3, InOutSine = 4, InQuad = 5, OutQuad = 6, InOutQuad = 7,
        InCubic = 8, OutCubic = 9, InOutCubic = 10, InQuart = 11, OutQuart = 12, InOutQuart = 13,
        InQuint = 14, OutQuint = 15, InOutQuint = 16, InExpo = 17, OutExpo = 18, InOutExpo = 19,
        InCirc = 20, OutCirc = 21, InOutCirc = 22, InElastic = 23, OutElastic = 24, InOutElastic = 25,
        InBack = 26, OutBack = 27, InOutBack = 28, InBounce = 29, OutBounce = 30, InOutBounce = 31,
        Flash = 32, InFlash = 33, OutFlash = 34, InOutFlash = 35, INTERNAL_Zero = 36, INTERNAL_Custom = 37
    }
    public enum LoopType { Restart = 0, Yoyo = 1, Incremental = 2 }
    public enum PathType { Linear = 0, CatmullRom = 1 }
    public enum PathMode { Ignore = 0, Full3D = 1, TopDown2D = 2, Sidescroller2D = 3 }
    public enum UpdateType { Normal = 0, Late = 1, Fixed = 2, Manual = 3 }
    public enum AxisConstraint { None = 0, X = 2, Y = 4, Z = 8, W = 16 }
    public enum HandlesDrawMode { Orthographic = 0, Perspective = 1 }
    public enum HandlesType { Free = 0, Full = 1 }

    /// <summary>A set of settings for SetAs; nothing in the project fills one, so it carries none.</summary>
    public class TweenParams { }

    public static class DOTween
    {
        static DOTweenComponent _updater;

        public static Sequence Sequence() { return Add(new Sequence()); }

        /// <summary>The running tweens, held by the updater; a new updater (after the scene is gone) starts empty.</summary>
        internal static List<Tween> tweens
        {
            get
            {
                if (_updater == null)
                {
                    var go = new GameObject("[DOTween]");
                    go.hideFlags = HideFlags.HideAndDontSave;
                    _updater = go.AddComponent<DOTweenComponent>();
                }
                return _updater.tweens;
            }
        }

        internal static T Add<T>(T t) where T : Tween
        {
            tweens.Add(t);
            return t;
        }
    }
}

namespace DG.Tweening.Core
{
    /// <summary>The updater on DOTween's hidden object: moves each tween in the loop that its update type names.</summary>
    public class DOTweenComponent : MonoBehaviour
    {
        internal readonly List<Tween> tweens = new List<Tween>();

        void Update() { Run(UpdateType.Normal); }
        void LateUpdate() { Run(UpdateType.Late); }
        void FixedUpdate() { Run(UpdateType.Fixed); }

        void Run(UpdateType type)
        {
            foreach (var t in tweens.ToArray())
                if (t.updateType == type && t.sequenceParent == null)
                    t.Update(type == UpdateType.Fixed ? Time.fixedDeltaTime : t.isIndependentUpdate ? Time.unscaledDeltaTime : Time.deltaTime);
        }
    }

    public abstract class ABSAnimationComponent : MonoBehaviour { }
}

namespace DG.Tweening.Plugins.Options
{
    public enum OrientType { None = 0, ToPath = 1, LookAtTransform = 2, LookAtPosition = 3 }
}
