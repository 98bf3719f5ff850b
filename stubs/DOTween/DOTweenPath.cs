// Stand-in for the DOTween tween library (not the library itself): the DOTweenPath component,
// which moves its transform along its waypoints. The orientation, handle and preview settings
// are kept as state; the stand-in neither turns the transform nor draws.
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public class DOTweenPath : ABSAnimationComponent
    {
        public float delay;
        public float duration = 1f;
        public Ease easeType = Ease.OutQuad;
        public AnimationCurve easeCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
        public int loops = 1;
        public LoopType loopType;
        public OrientType orientType;
        public Transform lookAtTransform;
        public Vector3 lookAtPosition;
        public float lookAhead = 0.01f;
        public bool autoPlay = true, autoKill = true, relative, isLocal, isClosedPath;
        public int pathResolution = 10;
        public PathMode pathMode = PathMode.Full3D;
        public AxisConstraint lockRotation;
        public bool assignForwardAndUp;
        public Vector3 forwardDirection = Vector3.forward, upDirection = Vector3.up;
        public List<Vector3> wps = new List<Vector3>(), fullWps = new List<Vector3>();
        public Path path;
        public PathType pathType;
        public HandlesType handlesType;
        public bool livePreview = true;
        public HandlesDrawMode handlesDrawMode;
        public float perspectiveHandleSize;
        public bool showIndexes = true;
        public Color pathColor;
        public Vector3 lastSrcPosition;
        public bool wpsDropdown;
        Tween _tween;

        void Start()
        {
            if (autoPlay) DOPlay();
        }

        public void DOPlay() { GetTween().Play(); }
        public void DOPlayBackwards() { GetTween().isBackwards = true; _tween.Play(); }
        public void DOPlayForward() { GetTween().isBackwards = false; _tween.Play(); }
        public void DOPause() { GetTween().Pause(); }
        public void DOTogglePause() { if (GetTween().isPlaying) _tween.Pause(); else _tween.Play(); }
        public void DORewind() { GetTween().Rewind(); }
        /// <summary>From here: a new path from where the transform is now.</summary>
        public void DORestart(bool fromHere)
        {
            if (fromHere)
            {
                GetTween().Kill();
                _tween = null;
            }
            GetTween().Restart();
        }
        public void DOComplete() { GetTween().Complete(); }
        public void DOKill() { GetTween().Kill(); }

        /// <summary>The path's tween, made paused from the fields on first use; it starts from the transform's position when it first plays.</summary>
        public Tween GetTween()
        {
            if (_tween != null) return _tween;
            var t = transform;
            bool local = isLocal;
            _tween = DOTween.Add(new Tweener(() => local ? t.localPosition : t.position, v => { if (local) t.localPosition = v; else t.position = v; },
                    wps.ToArray(), duration, pathType, pathResolution, isClosedPath))
                .SetTarget(t).SetDelay(delay).SetLoops(loops, loopType).SetAutoKill(autoKill).SetRelative(relative);
            if (easeType == Ease.INTERNAL_Custom) _tween.SetEase(easeCurve);
            else _tween.SetEase(easeType);
            _tween.isPlaying = false;
            return _tween;
        }
    }
}
