/// <summary>
/// Binds DOTween's DOTweenPath component for Lua through SLua. Ten wrappers forward playback
/// control and GetTween calls, and paired get_ and set_ wrappers expose the component's fields.
/// Each wrapper takes the component from slot 1 with checkSelf and reads any argument from slot 2.
/// It pushes true as the success flag plus any result and returns the count pushed. Exceptions go
/// through error. Enum fields cross the boundary as integers through pushEnum and checkEnum. reg
/// installs every wrapper under the name DOTweenPath and links the type to ABSAnimationComponent.
/// </summary>
public class Lua_DG_Tweening_DOTweenPath : SLua.LuaObject {
	/// <summary>
	/// Parameterless constructor of the binding class itself. The constructor scripts reach is the
	/// static method below.
	/// </summary>
	public Lua_DG_Tweening_DOTweenPath () {}
	/// <summary>
	/// Creates a DOTweenPath with new and pushes it after the flag for a count of 2. reg passes
	/// this method to createTypeMetatable as the type's Lua constructor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath o;
			o=new DG.Tweening.DOTweenPath();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			// Any exception, including a failed cast of slot 1, is turned into a Lua error by
			// SLua's helper. Its return value becomes the result count.
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards to DOPlay on the component in slot 1. Nothing comes back, so only the flag is
	/// pushed and 1 is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int DOPlay(System.IntPtr l) {
		try {
			// The explicit cast throws InvalidCastException when slot 1 holds some other object,
			// which sends control to the catch before DOPlay runs.
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			self.DOPlay();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards DOPlayBackwards and gives the same single-flag reply as DOPlay.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int DOPlayBackwards(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			self.DOPlayBackwards();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards DOPlayForward. It reads no argument, so anything a script passes after self is
	/// ignored here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int DOPlayForward(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			self.DOPlayForward();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards DOPause and returns only the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int DOPause(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			self.DOPause();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards DOTogglePause. It takes no argument, so the result depends only on the component's
	/// own state.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int DOTogglePause(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			self.DOTogglePause();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards DORewind and returns only the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int DORewind(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			self.DORewind();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// This is the only control wrapper that takes an argument. A script call path:DORestart(true)
	/// puts the component in slot 1 and true in slot 2, and that boolean goes straight into
	/// DORestart.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int DORestart(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Boolean a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.DORestart(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards DOComplete and returns only the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int DOComplete(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			self.DOComplete();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Forwards DOKill and returns only the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int DOKill(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			self.DOKill();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes whatever Tween the component's GetTween reports, after the flag, for a count of 2.
	/// Scripts then hold that Tween object rather than the component.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetTween(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			DG.Tweening.Tween ret=self.GetTween();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// All getters below share one shape: push the flag, push the field, return 2. They differ only
	/// in the field read and in how enums are pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_delay(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.delay);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// All setters below share one shape: read slot 2 as the field's type, assign it, push the flag
	/// and return 1. Here slot 2 must convert to a float, and no range is enforced, so a negative
	/// delay is stored as given.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_delay(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.delay=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads the duration float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_duration(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.duration);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stores the float from Lua unchanged; this wrapper does not reject a zero or negative
	/// duration.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_duration(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.duration=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Enums reach Lua as their underlying integer. An Ease member whose value is 3 arrives in the
	/// script as the number 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_easeType(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushEnum(l,(int)self.easeType);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// checkEnum is the counterpart of the getter's pushEnum. It turns slot 2 back into an Ease
	/// before the field is written.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_easeType(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			DG.Tweening.Ease v;
			SLua.LuaObject.checkEnum(l,2,out v);
			self.easeType=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the AnimationCurve object held in easeCurve.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_easeCurve(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.easeCurve);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stores the AnimationCurve converted from slot 2 as easeCurve.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_easeCurve(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			UnityEngine.AnimationCurve v;
			SLua.LuaObject.checkType(l,2,out v);
			self.easeCurve=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the loops count as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_loops(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.loops);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads an Int32 from slot 2 and passes any value, negative ones included, straight to the
	/// field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_loops(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.loops=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// loopType goes through pushEnum as an integer, like easeType.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_loopType(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushEnum(l,(int)self.loopType);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Converts slot 2 to a LoopType with checkEnum before assigning it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_loopType(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			DG.Tweening.LoopType v;
			SLua.LuaObject.checkEnum(l,2,out v);
			self.loopType=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// orientType is cast to int for pushEnum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_orientType(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushEnum(l,(int)self.orientType);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// The OrientType enum comes from DOTween's plugin options namespace but is converted the same
	/// way as the other enums.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_orientType(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			DG.Tweening.Plugins.Options.OrientType v;
			SLua.LuaObject.checkEnum(l,2,out v);
			self.orientType=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the Transform stored in lookAtTransform.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_lookAtTransform(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.lookAtTransform);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stores the Transform converted from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_lookAtTransform(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			UnityEngine.Transform v;
			SLua.LuaObject.checkType(l,2,out v);
			self.lookAtTransform=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the lookAtPosition Vector3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_lookAtPosition(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.lookAtPosition);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stores the Vector3 converted from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_lookAtPosition(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			UnityEngine.Vector3 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.lookAtPosition=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the lookAhead float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_lookAhead(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.lookAhead);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stores the float from slot 2 without a range check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_lookAhead(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.lookAhead=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the autoPlay boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_autoPlay(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.autoPlay);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads a boolean from slot 2 for autoPlay.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_autoPlay(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l,2,out v);
			self.autoPlay=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the autoKill boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_autoKill(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.autoKill);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads a boolean from slot 2 for autoKill.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_autoKill(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l,2,out v);
			self.autoKill=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the relative boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_relative(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.relative);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads a boolean from slot 2 for relative.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_relative(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l,2,out v);
			self.relative=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the isLocal boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isLocal(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.isLocal);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads a boolean from slot 2 for isLocal.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isLocal(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l,2,out v);
			self.isLocal=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the isClosedPath boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isClosedPath(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.isClosedPath);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads a boolean from slot 2 for isClosedPath.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isClosedPath(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l,2,out v);
			self.isClosedPath=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes pathResolution as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_pathResolution(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.pathResolution);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads an Int32 from slot 2 and stores it without checking its range.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_pathResolution(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.pathResolution=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// pathMode is cast to int before pushEnum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_pathMode(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushEnum(l,(int)self.pathMode);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Converts slot 2 to a PathMode with checkEnum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_pathMode(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			DG.Tweening.PathMode v;
			SLua.LuaObject.checkEnum(l,2,out v);
			self.pathMode=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// The field is typed AxisConstraint, so it is cast to int for pushEnum like the other enums.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_lockRotation(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushEnum(l,(int)self.lockRotation);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Converts slot 2 back to an AxisConstraint before storing it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_lockRotation(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			DG.Tweening.AxisConstraint v;
			SLua.LuaObject.checkEnum(l,2,out v);
			self.lockRotation=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the assignForwardAndUp boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_assignForwardAndUp(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.assignForwardAndUp);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads a boolean from slot 2 for assignForwardAndUp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_assignForwardAndUp(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l,2,out v);
			self.assignForwardAndUp=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the forwardDirection Vector3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_forwardDirection(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.forwardDirection);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stores the Vector3 converted from slot 2 as forwardDirection.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_forwardDirection(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			UnityEngine.Vector3 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.forwardDirection=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the upDirection Vector3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_upDirection(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.upDirection);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stores the Vector3 converted from slot 2 as upDirection.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_upDirection(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			UnityEngine.Vector3 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.upDirection=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the wps list object after the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_wps(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.wps);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Converts slot 2 to a List of Vector3 and assigns it to wps, replacing the list reference the
	/// field held before.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_wps(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Collections.Generic.List<UnityEngine.Vector3> v;
			SLua.LuaObject.checkType(l,2,out v);
			self.wps=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the fullWps list object after the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_fullWps(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.fullWps);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Converts slot 2 to a List of Vector3 and assigns it to fullWps. This setter is independent
	/// of the wps setter; neither updates the other.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_fullWps(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Collections.Generic.List<UnityEngine.Vector3> v;
			SLua.LuaObject.checkType(l,2,out v);
			self.fullWps=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the Path object held in path.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_path(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.path);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stores a DOTween Path object taken from slot 2, which needs a value of that type rather than
	/// a list of points.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_path(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			DG.Tweening.Plugins.Core.PathCore.Path v;
			SLua.LuaObject.checkType(l,2,out v);
			self.path=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// pathType is cast to int before pushEnum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_pathType(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushEnum(l,(int)self.pathType);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Converts slot 2 to a PathType with checkEnum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_pathType(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			DG.Tweening.PathType v;
			SLua.LuaObject.checkEnum(l,2,out v);
			self.pathType=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// handlesType is pushed as an integer through pushEnum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_handlesType(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushEnum(l,(int)self.handlesType);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Converts slot 2 to a HandlesType with checkEnum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_handlesType(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			DG.Tweening.HandlesType v;
			SLua.LuaObject.checkEnum(l,2,out v);
			self.handlesType=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the livePreview boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_livePreview(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.livePreview);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads a boolean from slot 2 for livePreview.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_livePreview(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l,2,out v);
			self.livePreview=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// handlesDrawMode is pushed as an integer through pushEnum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_handlesDrawMode(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushEnum(l,(int)self.handlesDrawMode);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Converts slot 2 to a HandlesDrawMode with checkEnum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_handlesDrawMode(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			DG.Tweening.HandlesDrawMode v;
			SLua.LuaObject.checkEnum(l,2,out v);
			self.handlesDrawMode=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the perspectiveHandleSize float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_perspectiveHandleSize(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.perspectiveHandleSize);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stores the float from slot 2 without a range check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_perspectiveHandleSize(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.perspectiveHandleSize=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the showIndexes boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_showIndexes(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.showIndexes);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads a boolean from slot 2 for showIndexes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_showIndexes(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l,2,out v);
			self.showIndexes=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the pathColor Color value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_pathColor(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.pathColor);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Stores the Color converted from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_pathColor(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			UnityEngine.Color v;
			SLua.LuaObject.checkType(l,2,out v);
			self.pathColor=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the lastSrcPosition Vector3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_lastSrcPosition(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.lastSrcPosition);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Lets scripts overwrite lastSrcPosition with any Vector3 converted from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_lastSrcPosition(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			UnityEngine.Vector3 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.lastSrcPosition=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Pushes the wpsDropdown boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_wpsDropdown(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.wpsDropdown);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Reads a boolean from slot 2 for wpsDropdown. It is the last setter that reg lists.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_wpsDropdown(System.IntPtr l) {
		try {
			DG.Tweening.DOTweenPath self=(DG.Tweening.DOTweenPath)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			SLua.LuaObject.checkType(l,2,out v);
			self.wpsDropdown=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l, e);
		}
	}
	/// <summary>
	/// Registers the ten call wrappers first and then the property pairs. Every property here has
	/// both a getter and a setter and is marked for instance access.
	/// </summary>
	static public void reg(System.IntPtr l) {
		// Scripts see the short table name DOTweenPath, without the DG.Tweening namespace.
		SLua.LuaObject.getTypeTable(l,"DOTweenPath");
		// Method entries take the wrapper and the name scripts call, so path:DOPlay() reaches the
		// DOPlay wrapper above.
		SLua.LuaObject.addMember(l,DOPlay,"DOPlay");
		SLua.LuaObject.addMember(l,DOPlayBackwards,"DOPlayBackwards");
		SLua.LuaObject.addMember(l,DOPlayForward,"DOPlayForward");
		SLua.LuaObject.addMember(l,DOPause,"DOPause");
		SLua.LuaObject.addMember(l,DOTogglePause,"DOTogglePause");
		SLua.LuaObject.addMember(l,DORewind,"DORewind");
		SLua.LuaObject.addMember(l,DORestart,"DORestart");
		SLua.LuaObject.addMember(l,DOComplete,"DOComplete");
		SLua.LuaObject.addMember(l,DOKill,"DOKill");
		SLua.LuaObject.addMember(l,GetTween,"GetTween");
		// Property entries take the name, the getter, the setter and true, because each value is
		// read from a component instance rather than from the type.
		SLua.LuaObject.addMember(l,"delay",get_delay,set_delay,true);
		SLua.LuaObject.addMember(l,"duration",get_duration,set_duration,true);
		SLua.LuaObject.addMember(l,"easeType",get_easeType,set_easeType,true);
		SLua.LuaObject.addMember(l,"easeCurve",get_easeCurve,set_easeCurve,true);
		SLua.LuaObject.addMember(l,"loops",get_loops,set_loops,true);
		SLua.LuaObject.addMember(l,"loopType",get_loopType,set_loopType,true);
		SLua.LuaObject.addMember(l,"orientType",get_orientType,set_orientType,true);
		SLua.LuaObject.addMember(l,"lookAtTransform",get_lookAtTransform,set_lookAtTransform,true);
		SLua.LuaObject.addMember(l,"lookAtPosition",get_lookAtPosition,set_lookAtPosition,true);
		SLua.LuaObject.addMember(l,"lookAhead",get_lookAhead,set_lookAhead,true);
		SLua.LuaObject.addMember(l,"autoPlay",get_autoPlay,set_autoPlay,true);
		SLua.LuaObject.addMember(l,"autoKill",get_autoKill,set_autoKill,true);
		SLua.LuaObject.addMember(l,"relative",get_relative,set_relative,true);
		SLua.LuaObject.addMember(l,"isLocal",get_isLocal,set_isLocal,true);
		SLua.LuaObject.addMember(l,"isClosedPath",get_isClosedPath,set_isClosedPath,true);
		SLua.LuaObject.addMember(l,"pathResolution",get_pathResolution,set_pathResolution,true);
		SLua.LuaObject.addMember(l,"pathMode",get_pathMode,set_pathMode,true);
		SLua.LuaObject.addMember(l,"lockRotation",get_lockRotation,set_lockRotation,true);
		SLua.LuaObject.addMember(l,"assignForwardAndUp",get_assignForwardAndUp,set_assignForwardAndUp,true);
		SLua.LuaObject.addMember(l,"forwardDirection",get_forwardDirection,set_forwardDirection,true);
		SLua.LuaObject.addMember(l,"upDirection",get_upDirection,set_upDirection,true);
		SLua.LuaObject.addMember(l,"wps",get_wps,set_wps,true);
		SLua.LuaObject.addMember(l,"fullWps",get_fullWps,set_fullWps,true);
		SLua.LuaObject.addMember(l,"path",get_path,set_path,true);
		SLua.LuaObject.addMember(l,"pathType",get_pathType,set_pathType,true);
		SLua.LuaObject.addMember(l,"handlesType",get_handlesType,set_handlesType,true);
		SLua.LuaObject.addMember(l,"livePreview",get_livePreview,set_livePreview,true);
		SLua.LuaObject.addMember(l,"handlesDrawMode",get_handlesDrawMode,set_handlesDrawMode,true);
		SLua.LuaObject.addMember(l,"perspectiveHandleSize",get_perspectiveHandleSize,set_perspectiveHandleSize,true);
		SLua.LuaObject.addMember(l,"showIndexes",get_showIndexes,set_showIndexes,true);
		SLua.LuaObject.addMember(l,"pathColor",get_pathColor,set_pathColor,true);
		SLua.LuaObject.addMember(l,"lastSrcPosition",get_lastSrcPosition,set_lastSrcPosition,true);
		SLua.LuaObject.addMember(l,"wpsDropdown",get_wpsDropdown,set_wpsDropdown,true);
		// Attaches constructor and names ABSAnimationComponent as the base type, linking this
		// table to that type's bindings.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(DG.Tweening.DOTweenPath),typeof(DG.Tweening.Core.ABSAnimationComponent));
	}
}
