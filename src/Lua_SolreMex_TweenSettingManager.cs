/*
 * Makes the tween-setting helper object callable from Lua scripts through SLua. Every wrapper
 * follows one protocol: it reads the helper from stack slot 1 and its arguments from slot 2
 * onward, calls the matching instance method, pushes a success flag and the result, and returns 2.
 * Overloaded entries pick a variant either by argument count or by matchType on the argument
 * types; when nothing fits, they push false and a message instead. reg puts the wrappers, a
 * read-only instance property and the constructor into the type's Lua table and metatable.
 */
using System;
using SLua;
using SolreMex;
using DG.Tweening;
using LuaInterface;
using LuaDLL = LuaInterface.LuaDLL;
/// <summary>
/// Holds only static wrappers, so it has no state of its own; each wrapper works on whatever helper
/// object Lua passes in slot 1.
/// </summary>
public class Lua_SolreMex_TweenSettingManager : LuaObject {

	/// <summary>
	/// Lets native Lua code call this static method back, which Mono's ahead-of-time builds need in
	/// order to generate the reverse call stub.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TweenSettingManager o;
			// Any arguments passed from Lua are ignored; only the parameterless constructor is
			// bound.
			o=new TweenSettingManager();
			// The leading true is SLua's success flag. The 2 returned tells Lua that two values
			// were pushed: the flag and the new object.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// error turns an exception into SLua's error result, so the exception is not left to
			// unwind into the native Lua caller.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnComplete(IntPtr l) {
		try {
			// checkSelf reads slot 1, which holds the object when Lua calls it with colon syntax.
			// The cast throws if that slot holds some other type, and the catch below handles it.
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			DG.Tweening.Tween a1;
			checkType<DG.Tweening.Tween>(l,2,out a1);
			DG.Tweening.TweenCallback a2;
			// The third argument must be a Lua function; checkDelegate wraps it as a TweenCallback
			// that the tween library can invoke later.
			LuaDelegation.checkDelegate(l,3,out a2);
			// The Tween returned by the helper is pushed back to Lua, so the script gets a handle
			// it can pass to the next setting call.
			DG.Tweening.Tween ret=self.OnComplete(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnKill(IntPtr l) {
		try {
			// Same slot layout as OnComplete: tween in slot 2, Lua function in slot 3.
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			DG.Tweening.Tween a1;
			checkType<DG.Tweening.Tween>(l,2,out a1);
			DG.Tweening.TweenCallback a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			DG.Tweening.Tween ret=self.OnKill(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnPause(IntPtr l) {
		try {
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			DG.Tweening.Tween a1;
			// Slot layout and result handling match OnComplete; only the helper method called
			// differs.
			checkType<DG.Tweening.Tween>(l,2,out a1);
			DG.Tweening.TweenCallback a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			DG.Tweening.Tween ret=self.OnPause(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnPlay(IntPtr l) {
		try {
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			DG.Tweening.Tween a1;
			checkType<DG.Tweening.Tween>(l,2,out a1);
			DG.Tweening.TweenCallback a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			DG.Tweening.Tween ret=self.OnPlay(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnRewind(IntPtr l) {
		try {
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			DG.Tweening.Tween a1;
			// Same tween-and-callback pattern as the other On* wrappers.
			checkType<DG.Tweening.Tween>(l,2,out a1);
			DG.Tweening.TweenCallback a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			DG.Tweening.Tween ret=self.OnRewind(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnStart(IntPtr l) {
		try {
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			DG.Tweening.Tween a1;
			checkType<DG.Tweening.Tween>(l,2,out a1);
			DG.Tweening.TweenCallback a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			DG.Tweening.Tween ret=self.OnStart(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnStepComplete(IntPtr l) {
		try {
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			DG.Tweening.Tween a1;
			// Same tween-and-callback pattern as the other On* wrappers.
			checkType<DG.Tweening.Tween>(l,2,out a1);
			DG.Tweening.TweenCallback a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			DG.Tweening.Tween ret=self.OnStepComplete(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnUpdate(IntPtr l) {
		try {
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			DG.Tweening.Tween a1;
			checkType<DG.Tweening.Tween>(l,2,out a1);
			DG.Tweening.TweenCallback a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			DG.Tweening.Tween ret=self.OnUpdate(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnWaypointChange(IntPtr l) {
		try {
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			DG.Tweening.Tween a1;
			checkType<DG.Tweening.Tween>(l,2,out a1);
			DG.Tweening.TweenCallback a2;
			// Same tween-and-callback pattern as the other On* wrappers.
			LuaDelegation.checkDelegate(l,3,out a2);
			DG.Tweening.Tween ret=self.OnWaypointChange(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetAs(IntPtr l) {
		try {
			// The count includes self. For example, obj:SetAs(t, p) gives count 3.
			int count = LuaDLL.lua_gettop(l);
			// The branches are tried in order, and the first whose slot-2 and slot-3 types fit
			// wins. Here the second value is another Tween; the next branch takes a TweenParams.
			if(matchType(l,count,2,typeof(DG.Tweening.Tween),typeof(DG.Tweening.Tween))){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				DG.Tweening.Tween a2;
				checkType<DG.Tweening.Tween>(l,3,out a2);
				DG.Tweening.Tween ret=self.SetAs(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,count,2,typeof(DG.Tweening.Tween),typeof(DG.Tweening.TweenParams))){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				DG.Tweening.TweenParams a2;
				checkType<DG.Tweening.TweenParams>(l,3,out a2);
				DG.Tweening.Tween ret=self.SetAs(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Reached when neither type pair matches. It returns false plus a message rather than
			// raising an exception.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetAutoKill(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			// The count alone picks the overload. obj:SetAutoKill(t) gives count 2, which calls
			// the one-argument form; obj:SetAutoKill(t, false) gives 3, which passes the flag.
			if(count==2){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				DG.Tweening.Tween ret=self.SetAutoKill(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(count==3){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				System.Boolean a2;
				// The dispatch does not check the type of slot 3, so a non-boolean there is caught
				// only by this checkType. Its exception lands in the catch below.
				checkType(l,3,out a2);
				DG.Tweening.Tween ret=self.SetAutoKill(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetDelay(IntPtr l) {
		try {
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			DG.Tweening.Tween a1;
			checkType<DG.Tweening.Tween>(l,2,out a1);
			System.Single a2;
			// Slot 3 is read as a float, the delay passed to the helper.
			checkType(l,3,out a2);
			DG.Tweening.Tween ret=self.SetDelay(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetEase(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			// Three two-argument forms are told apart by the type in slot 3: an AnimationCurve, a
			// Lua function converted to EaseFunction, or an Ease enum value.
			if(matchType(l,count,2,typeof(DG.Tweening.Tween),typeof(UnityEngine.AnimationCurve))){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				UnityEngine.AnimationCurve a2;
				checkType<UnityEngine.AnimationCurve>(l,3,out a2);
				DG.Tweening.Tween ret=self.SetEase(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,count,2,typeof(DG.Tweening.Tween),typeof(DG.Tweening.EaseFunction))){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				DG.Tweening.EaseFunction a2;
				// The Lua function becomes an EaseFunction delegate rather than being checked as a
				// plain object.
				LuaDelegation.checkDelegate(l,3,out a2);
				DG.Tweening.Tween ret=self.SetEase(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,count,2,typeof(DG.Tweening.Tween),typeof(DG.Tweening.Ease))){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				DG.Tweening.Ease a2;
				checkEnum(l,3,out a2);
				DG.Tweening.Tween ret=self.SetEase(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(count==4){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				DG.Tweening.Ease a2;
				checkEnum(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				DG.Tweening.Tween ret=self.SetEase(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(count==5){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				DG.Tweening.Ease a2;
				checkEnum(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				DG.Tweening.Tween ret=self.SetEase(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Reached when no type pair or count above fits, for example with too few or too many
			// arguments.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetId(IntPtr l) {
		try {
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			DG.Tweening.Tween a1;
			checkType<DG.Tweening.Tween>(l,2,out a1);
			System.Object a2;
			// Any Lua value is accepted as the id, because it is read as System.Object.
			checkType<System.Object>(l,3,out a2);
			DG.Tweening.Tween ret=self.SetId(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetLoops(IntPtr l) {
		try {
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			DG.Tweening.Tween a1;
			checkType<DG.Tweening.Tween>(l,2,out a1);
			System.Int32 a2;
			// Slot 3 is read as a 32-bit integer for the loop setting.
			checkType(l,3,out a2);
			DG.Tweening.Tween ret=self.SetLoops(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetLoop(IntPtr l) {
		try {
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			DG.Tweening.Tween a1;
			checkType<DG.Tweening.Tween>(l,2,out a1);
			System.Int32 a2;
			// Unlike SetLoops, this also reads a LoopType enum from slot 4, so Lua passes three
			// arguments after self.
			checkType(l,3,out a2);
			DG.Tweening.LoopType a3;
			checkEnum(l,4,out a3);
			DG.Tweening.Tween ret=self.SetLoop(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetRecyclable(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			// Same count-based choice as SetAutoKill: two slots call the one-argument form, three
			// add a boolean.
			if(count==2){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				DG.Tweening.Tween ret=self.SetRecyclable(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(count==3){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				DG.Tweening.Tween ret=self.SetRecyclable(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetRelative(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			// Same count-based choice as SetAutoKill, with an optional boolean in slot 3.
			if(count==2){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				DG.Tweening.Tween ret=self.SetRelative(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(count==3){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				DG.Tweening.Tween ret=self.SetRelative(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetSpeedBased(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			// Same count-based choice as SetAutoKill, with an optional boolean in slot 3.
			if(count==2){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				DG.Tweening.Tween ret=self.SetSpeedBased(a1);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(count==3){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				DG.Tweening.Tween ret=self.SetSpeedBased(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetTarget(IntPtr l) {
		try {
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			DG.Tweening.Tween a1;
			checkType<DG.Tweening.Tween>(l,2,out a1);
			System.Object a2;
			// The target, like SetId's value, is read as a plain object, so any Lua value fits.
			checkType<System.Object>(l,3,out a2);
			DG.Tweening.Tween ret=self.SetTarget(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetUpdate(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			// A two-argument call is split by the type in slot 3: an UpdateType enum value here, a
			// boolean in the next branch.
			if(matchType(l,count,2,typeof(DG.Tweening.Tween),typeof(DG.Tweening.UpdateType))){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				DG.Tweening.UpdateType a2;
				checkEnum(l,3,out a2);
				DG.Tweening.Tween ret=self.SetUpdate(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(matchType(l,count,2,typeof(DG.Tweening.Tween),typeof(System.Boolean))){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				DG.Tweening.Tween ret=self.SetUpdate(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if(count==4){
				TweenSettingManager self=(TweenSettingManager)checkSelf(l);
				DG.Tweening.Tween a1;
				checkType<DG.Tweening.Tween>(l,2,out a1);
				DG.Tweening.UpdateType a2;
				checkEnum(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				DG.Tweening.Tween ret=self.SetUpdate(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// Reached when the slot types or the count fit none of the three forms.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DOLocalPath(IntPtr l) {
		try {
			TweenSettingManager self=(TweenSettingManager)checkSelf(l);
			UnityEngine.Transform a1;
			checkType<UnityEngine.Transform>(l,2,out a1);
			UnityEngine.Vector3[] a2;
			// checkArray builds the Vector3[] from the Lua value in slot 3, which holds the
			// waypoints.
			checkArray<UnityEngine.Vector3>(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			DG.Tweening.PathType a4;
			checkEnum(l,5,out a4);
			DG.Tweening.PathMode a5;
			checkEnum(l,6,out a5);
			System.Int32 a6;
			checkType(l,7,out a6);
			// The result keeps whatever type the helper returns and is pushed unchanged.
			var ret=self.DOLocalPath(a1,a2,a3,a4,a5,a6);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,TweenSettingManager.instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The addMember calls fill the table opened by getTypeTable, and createTypeMetatable completes
	/// it, so any new member must be added between those two calls.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"SolreMex.TweenSettingManager");
		// The Lua-side names match the wrapper names, so scripts call obj:OnComplete(t, fn) and so
		// on.
		addMember(l,OnComplete,"OnComplete");
		addMember(l,OnKill,"OnKill");
		addMember(l,OnPause,"OnPause");
		addMember(l,OnPlay,"OnPlay");
		addMember(l,OnRewind,"OnRewind");
		addMember(l,OnStart,"OnStart");
		addMember(l,OnStepComplete,"OnStepComplete");
		addMember(l,OnUpdate,"OnUpdate");
		addMember(l,OnWaypointChange,"OnWaypointChange");
		addMember(l,SetAs,"SetAs");
		addMember(l,SetAutoKill,"SetAutoKill");
		addMember(l,SetDelay,"SetDelay");
		addMember(l,SetEase,"SetEase");
		addMember(l,SetId,"SetId");
		addMember(l,SetLoops,"SetLoops");
		addMember(l,SetLoop,"SetLoop");
		addMember(l,SetRecyclable,"SetRecyclable");
		addMember(l,SetRelative,"SetRelative");
		addMember(l,SetSpeedBased,"SetSpeedBased");
		addMember(l,SetTarget,"SetTarget");
		addMember(l,SetUpdate,"SetUpdate");
		addMember(l,DOLocalPath,"DOLocalPath");
		// This registers instance as a property with a getter only; the null setter leaves it
		// read-only from Lua, and false marks it as a static member.
		addMember(l,"instance",get_instance,null,false);
		// Passing constructor lets Lua scripts create new helper objects by calling the type.
		createTypeMetatable(l,constructor, typeof(TweenSettingManager));
	}
}
