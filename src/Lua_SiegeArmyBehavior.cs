/*
 * Exposes SiegeArmyBehavior to Lua through SLua. Each static callback takes its arguments off the
 * Lua stack, calls the matching instance method or reads or writes the matching member, and
 * returns how many values it pushed. On success every callback first pushes true as the success
 * flag and then any result, so the constructor and the getters return 2 while methods and setters
 * return 1. Exceptions are caught and passed to error(l,e). reg must run against a Lua state to
 * build the type table, and it chains the metatable to SiegeArmyBehaviorBase.
 */
using UnityEngine;
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Holds no state of its own: every member is static and works only on the Lua state pointer and on
/// the object found in stack slot 1.
/// </summary>
public class Lua_SiegeArmyBehavior : LuaObject {
	/// <summary>
	/// Creates a SiegeArmyBehavior with its parameterless constructor and pushes it after the
	/// success flag. No stack slot is read, so any arguments Lua passes to the constructor are
	/// ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			SiegeArmyBehavior o;
			o=new SiegeArmyBehavior();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// Every failure ends up here: a failed argument read, a failed cast of self, or an
			// exception thrown by the called member. The count returned by error(l,e) then
			// replaces the normal return value.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int UpdateShaderName(IntPtr l) {
		try {
			// checkSelf fetches the object in slot 1, which is the receiver of an obj:Method()
			// call in Lua. The explicit cast throws when that object is of another type, and the
			// catch below turns the throw into a Lua error.
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			self.UpdateShaderName();
			pushValue(l,true);
			// Only the success flag is returned, so the Lua call yields no value.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// After self, Lua must pass a SiegeMotionType number in slot 2 and a function in slot 3. The
	/// function is converted to an Action taking an Object and a SiegeArmyBehaviorBase.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetMotionInCallBack(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			SiegeMotionType a1;
			// checkEnum turns the Lua number in slot 2 into a SiegeMotionType. This is the reverse
			// of the integer table that Lua_SiegeMotionType.reg publishes.
			checkEnum(l,2,out a1);
			System.Action<System.Object,SiegeArmyBehaviorBase> a2;
			// The op code that checkDelegate returns is discarded here, unlike in the delegate
			// property setters. The converted function is therefore passed as an ordinary
			// argument.
			LuaDelegation.checkDelegate(l,3,out a2);
			self.SetMotionInCallBack(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Uses the same stack layout as SetMotionInCallBack, with slot 2 as the motion type and slot 3
	/// as the callback, but forwards both to SetMotionOutCallBack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetMotionOutCallBack(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			SiegeMotionType a1;
			checkEnum(l,2,out a1);
			System.Action<System.Object,SiegeArmyBehaviorBase> a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			self.SetMotionOutCallBack(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Runs CustomUpdate once on demand from Lua. Nothing beyond self is read from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CustomUpdate(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			self.CustomUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetHitEffect(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			// Any value GetHitEffect produces is not pushed, so Lua receives only the success flag
			// from this call.
			self.GetHitEffect();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Expects self, a SiegeMotionType, a boolean and a number in slots 1 to 4. For example,
	/// obj:UpdateAnim(SiegeMotionType.Attack, true, 0.5) becomes self.UpdateAnim(Attack, true,
	/// 0.5f), with the Lua number read as a Single.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int UpdateAnim(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			SiegeMotionType a1;
			checkEnum(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			self.UpdateAnim(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads slot 2 as a boolean and forwards it unchanged to Light.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Light(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.Light(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The layer is read from slot 2 as an Int32 before ChangeLayer is called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ChangeLayer(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.ChangeLayer(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This StopMove reads nothing beyond self, unlike the StopMove bound for SiegeTroopBase, which
	/// needs a boolean in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int StopMove(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			self.StopMove();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the AudioClip array the member currently holds, so the call returns 2: the flag and
	/// the array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_audios(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.audios);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_audios(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			UnityEngine.AudioClip[] v;
			// checkArray converts the Lua value in slot 2 to an AudioClip array, and that array
			// replaces the one the member held before.
			checkArray(l,2,out v);
			self.audios=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The four dead* members (deadDirAngle, deadFlyDistance, deadDownYPos, deadDestoryTime) share
	/// one pattern. The getter pushes the Single, and the setter reads slot 2 as a Single and
	/// assigns it without any range check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_deadDirAngle(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.deadDirAngle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_deadDirAngle(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.deadDirAngle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_deadFlyDistance(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.deadFlyDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_deadFlyDistance(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.deadFlyDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_deadDownYPos(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.deadDownYPos);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_deadDownYPos(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.deadDownYPos=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_deadDestoryTime(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.deadDestoryTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_deadDestoryTime(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.deadDestoryTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isAutoRotation and isReverseDir are booleans. The binding does nothing beyond reading or
	/// assigning them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isAutoRotation(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isAutoRotation);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isAutoRotation(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isAutoRotation=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isReverseDir(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isReverseDir);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isReverseDir(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isReverseDir=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_hitShaderColorName(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.hitShaderColorName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_hitShaderColorName(IntPtr l) {
		// hitShaderColorName and receiveLightShaderName are strings taken from slot 2 as given.
		// This binding does not validate them.
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.hitShaderColorName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_receiveLightShaderName(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.receiveLightShaderName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_receiveLightShaderName(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.receiveLightShaderName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// hitEffectTime is a Single, passed through unchanged in both directions.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_hitEffectTime(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.hitEffectTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_hitEffectTime(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.hitEffectTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_hitColor(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.hitColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_hitColor(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.hitColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lookAtTarget(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.lookAtTarget);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_lookAtTarget(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			self.lookAtTarget=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This isIgnoreTimeScale belongs to the army behavior object. It is separate from the member
	/// of the same name bound for SiegeTroopBase objects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isIgnoreTimeScale(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isIgnoreTimeScale);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isIgnoreTimeScale(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isIgnoreTimeScale=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// moviePlaySpeed is a Single with no limits applied by this binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_moviePlaySpeed(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.moviePlaySpeed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_moviePlaySpeed(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.moviePlaySpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Only a setter exists for maxMoveMovieSpeed. reg passes null as its getter, so Lua can write
	/// the value but cannot read it through this binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxMoveMovieSpeed(IntPtr l) {
		try {
			SiegeArmyBehavior self=(SiegeArmyBehavior)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.maxMoveMovieSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers every callback above under its Lua name. The order matters: the type table must
	/// exist first, and createTypeMetatable must come last.
	/// </summary>
	static public void reg(IntPtr l) {
		// getTypeTable leaves the table for SiegeArmyBehavior on the stack, and each addMember
		// call below writes into that table.
		getTypeTable(l,"SiegeArmyBehavior");
		addMember(l,UpdateShaderName,"UpdateShaderName");
		addMember(l,SetMotionInCallBack,"SetMotionInCallBack");
		addMember(l,SetMotionOutCallBack,"SetMotionOutCallBack");
		addMember(l,CustomUpdate,"CustomUpdate");
		addMember(l,GetHitEffect,"GetHitEffect");
		addMember(l,UpdateAnim,"UpdateAnim");
		addMember(l,Light,"Light");
		addMember(l,ChangeLayer,"ChangeLayer");
		addMember(l,StopMove,"StopMove");
		// Each property is registered with a getter, a setter and true. The true marks it as an
		// instance member, accessed through an object rather than the type.
		addMember(l,"audios",get_audios,set_audios,true);
		addMember(l,"deadDirAngle",get_deadDirAngle,set_deadDirAngle,true);
		addMember(l,"deadFlyDistance",get_deadFlyDistance,set_deadFlyDistance,true);
		addMember(l,"deadDownYPos",get_deadDownYPos,set_deadDownYPos,true);
		addMember(l,"deadDestoryTime",get_deadDestoryTime,set_deadDestoryTime,true);
		addMember(l,"isAutoRotation",get_isAutoRotation,set_isAutoRotation,true);
		addMember(l,"isReverseDir",get_isReverseDir,set_isReverseDir,true);
		addMember(l,"hitShaderColorName",get_hitShaderColorName,set_hitShaderColorName,true);
		addMember(l,"receiveLightShaderName",get_receiveLightShaderName,set_receiveLightShaderName,true);
		addMember(l,"hitEffectTime",get_hitEffectTime,set_hitEffectTime,true);
		addMember(l,"hitColor",get_hitColor,set_hitColor,true);
		addMember(l,"lookAtTarget",get_lookAtTarget,set_lookAtTarget,true);
		addMember(l,"isIgnoreTimeScale",get_isIgnoreTimeScale,set_isIgnoreTimeScale,true);
		addMember(l,"moviePlaySpeed",get_moviePlaySpeed,set_moviePlaySpeed,true);
		// The null getter makes maxMoveMovieSpeed write-only from Lua.
		addMember(l,"maxMoveMovieSpeed",null,set_maxMoveMovieSpeed,true);
		// Attaches the constructor and names SiegeArmyBehaviorBase as the parent type, so Lua
		// lookups can fall back to members registered for that base binding.
		createTypeMetatable(l,constructor, typeof(SiegeArmyBehavior),typeof(SiegeArmyBehaviorBase));
	}
}
