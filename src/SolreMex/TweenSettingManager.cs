/*
 * Exposes the DOTween settings and callbacks as plain instance methods on the one shared instance.
 * Each method takes a tween, calls the library extension of the same name on it and returns that
 * same tween, so a caller can chain the next setting on the result. Every method returns the tween
 * typed as Tween, whatever subtype went in. Only DOLocalPath differs: it starts a new tween
 * instead of setting up an existing one.
 */
using DG.Tweening;
using UnityEngine;

namespace SolreMex
{
	/// <summary>
	/// The DOTween settings and callbacks, which are extension methods, as methods of an object, so
	/// Lua can set up a tween: each sets the tween given and returns it.
	/// </summary>
	public class TweenSettingManager
	{
		public static readonly TweenSettingManager instance=new TweenSettingManager();

		/// <summary>
		/// Each On method fills one callback slot of the tween, so a second call for the same event
		/// replaces the earlier callback instead of adding to it.
		/// </summary>
		public Tween OnComplete(Tween t,TweenCallback action) { return t.OnComplete(action); }
		public Tween OnKill(Tween t,TweenCallback action) { return t.OnKill(action); }
		public Tween OnPause(Tween t,TweenCallback action) { return t.OnPause(action); }
		public Tween OnPlay(Tween t,TweenCallback action) { return t.OnPlay(action); }
		public Tween OnRewind(Tween t,TweenCallback action) { return t.OnRewind(action); }
		public Tween OnStart(Tween t,TweenCallback action) { return t.OnStart(action); }
		public Tween OnStepComplete(Tween t,TweenCallback action) { return t.OnStepComplete(action); }
		public Tween OnUpdate(Tween t,TweenCallback action) { return t.OnUpdate(action); }
		public Tween OnWaypointChange(Tween t,TweenCallback action) { return t.OnWaypointChange(action); }

		/// <summary>
		/// Copies the settings of another tween (or of a params set) onto this tween and returns
		/// this tween, not the source.
		/// </summary>
		public Tween SetAs(Tween t,Tween asTween) { return t.SetAs(asTween); }
		public Tween SetAs(Tween t,TweenParams tweenParams) { return t.SetAs(tweenParams); }
		public Tween SetAutoKill(Tween t) { return t.SetAutoKill(); }
		public Tween SetAutoKill(Tween t,bool autoKillOnCompletion) { return t.SetAutoKill(autoKillOnCompletion); }
		public Tween SetDelay(Tween t,float delay) { return t.SetDelay(delay); }
		public Tween SetEase(Tween t,AnimationCurve animCurve) { return t.SetEase(animCurve); }
		public Tween SetEase(Tween t,EaseFunction customEase) { return t.SetEase(customEase); }
		public Tween SetEase(Tween t,Ease ease) { return t.SetEase(ease); }
		public Tween SetEase(Tween t,Ease ease,float overshoot) { return t.SetEase(ease,overshoot); }
		public Tween SetEase(Tween t,Ease ease,float amplitude,float period) { return t.SetEase(ease,amplitude,period); }
		public Tween SetId(Tween t,object id) { return t.SetId(id); }
		public Tween SetLoops(Tween t,int loops) { return t.SetLoops(loops); }
		/// <summary>
		/// This overload is named SetLoop, unlike the one-argument SetLoops above, so a caller that
		/// wants to give the loop type must use this name. With LoopType.Yoyo, each loop plays back
		/// in the direction opposite to the one before.
		/// </summary>
		public Tween SetLoop(Tween t,int loops,LoopType loopType) { return t.SetLoops(loops,loopType); }
		public Tween SetRecyclable(Tween t) { return t.SetRecyclable(); }
		public Tween SetRecyclable(Tween t,bool recyclable) { return t.SetRecyclable(recyclable); }
		public Tween SetRelative(Tween t) { return t.SetRelative(); }
		public Tween SetRelative(Tween t,bool isRelative) { return t.SetRelative(isRelative); }
		public Tween SetSpeedBased(Tween t) { return t.SetSpeedBased(); }
		public Tween SetSpeedBased(Tween t,bool isSpeedBased) { return t.SetSpeedBased(isSpeedBased); }
		public Tween SetTarget(Tween t,object target) { return t.SetTarget(target); }
		public Tween SetUpdate(Tween t,UpdateType updateType) { return t.SetUpdate(updateType); }
		/// <summary>
		/// True makes the tween advance on unscaled time, so it keeps running while Time.timeScale
		/// is 0, for example during a pause.
		/// </summary>
		public Tween SetUpdate(Tween t,bool isIndependentUpdate) { return t.SetUpdate(isIndependentUpdate); }
		public Tween SetUpdate(Tween t,UpdateType updateType,bool isIndependentUpdate) { return t.SetUpdate(updateType,isIndependentUpdate); }

		/// <summary>
		/// Unlike the methods above, this starts a new tween. It moves the target's localPosition
		/// through the points of path over duration seconds, and resolution sets how smooth a
		/// curved path is.
		/// </summary>
		public Tweener DOLocalPath(Transform target,Vector3[] path,float duration,PathType pathType,PathMode pathMode,int resolution)
		{
			return target.DOLocalPath(path,duration,pathType,pathMode,resolution);
		}
	}
}
