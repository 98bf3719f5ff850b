/*
 * Exposes SiegeTroopBase to Lua. The binding covers methods that move a troop, manage its attack
 * targets, apply damage and switch motion states, as well as its tuning members and event
 * delegates. Each callback reads self from stack slot 1 and arguments from slot 2 onward, calls
 * into the troop, and on success pushes true followed by any result. The constructor,
 * DamageHandler, IsArmyAttacking and every getter return 2; everything else returns 1. Delegate
 * setters use the op code from checkDelegate to assign, chain or remove handlers, and reg makes
 * ThreadMonoBehavior the parent type.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using SLua;
using LuaInterface;

/// <summary>
/// Stateless: every member is static and acts only on the Lua state passed in and the objects read
/// from its stack.
/// </summary>
public class Lua_SiegeTroopBase : LuaObject {
	/// <summary>
	/// Creates a SiegeTroopBase with new and pushes it after the success flag. No Lua arguments are
	/// read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			SiegeTroopBase o = new SiegeTroopBase();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads an Int32 from slot 2 and two SiegeTroopBase values from slots 3 and 4, then passes all
	/// three on in that order. For example, troop:ReplaceAndAddAttackTarget(2, a, b) becomes
	/// self.ReplaceAndAddAttackTarget(2, a, b).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ReplaceAndAddAttackTarget(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			SiegeTroopBase a2;
			checkType<SiegeTroopBase>(l,3,out a2);
			SiegeTroopBase a3;
			checkType<SiegeTroopBase>(l,4,out a3);
			self.ReplaceAndAddAttackTarget(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Uses the same first two arguments as ReplaceAndAddAttackTarget, an Int32 and a
	/// SiegeTroopBase, without the third troop.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int AddAttackTarget(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			SiegeTroopBase a2;
			checkType<SiegeTroopBase>(l,3,out a2);
			self.AddAttackTarget(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Slot 3 is read as a List&lt;SiegeTroopBase&gt; through checkType, and whatever list that
	/// conversion yields is handed to SetAttackTargets together with the Int32 from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetAttackTargets(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Collections.Generic.List<SiegeTroopBase> a2;
			checkType<System.Collections.Generic.List<SiegeTroopBase>>(l,3,out a2);
			self.SetAttackTargets(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Init takes a Vector3, a boolean and a Single from slots 2 to 4. For example, troop:Init(pos,
	/// true, 2) calls self.Init(pos, true, 2f).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Init(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			self.Init(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// MoveTo reads a single Vector3 destination from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int MoveTo(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			self.MoveTo(a1);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes three arguments: a Vector3, a Lua function converted to Action&lt;Object&gt;, and any
	/// object in slot 4. The op code from checkDelegate is dropped, so the function is always
	/// passed directly to the method together with the slot 4 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int MoveToAndAllEndCallBack(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			System.Action<System.Object> a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			System.Object a3;
			checkType<System.Object>(l,4,out a3);
			self.MoveToAndAllEndCallBack(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Slot 2 is a SiegeMotionType number read through checkEnum and slot 3 a boolean, and both are
	/// forwarded to UpdateArmyMotion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int UpdateArmyMotion(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			SiegeMotionType a1;
			checkEnum(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			self.UpdateArmyMotion(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// RandomMoveTo receives a Vector3 from slot 2 and a Single from slot 3. The binding forwards
	/// them without clamping the number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RandomMoveTo(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			self.RandomMoveTo(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// DamageHandler receives a Single from slot 2 and a SiegeArmyBehaviorBase from slot 3. Its
	/// return value is pushed after the flag, which is why this method returns 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int DamageHandler(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			SiegeArmyBehaviorBase a2;
			checkType<SiegeArmyBehaviorBase>(l,3,out a2);
			var ret=self.DamageHandler(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes five arguments in slots 2 to 6, read in order as Single, Single, Vector3, Single and
	/// boolean. For example, troop:RangeDamageHandler(10, 3, pos, 0.5, false) reaches the method as
	/// (10f, 3f, pos, 0.5f, false). Nothing is returned to Lua besides the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RangeDamageHandler(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,4,out a3);
			System.Single a4;
			checkType(l,5,out a4);
			System.Boolean a5;
			checkType(l,6,out a5);
			self.RangeDamageHandler(a1,a2,a3,a4,a5);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Passes the SiegeArmyBehaviorBase from slot 2 to IsArmyAttacking and pushes the result after
	/// the flag, so the call returns 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int IsArmyAttacking(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			SiegeArmyBehaviorBase a1;
			checkType<SiegeArmyBehaviorBase>(l,2,out a1);
			var ret=self.IsArmyAttacking(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Dead reads one boolean from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Dead(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.Dead(a1);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// AttackNow, Celebrate, CancleCelebrate and CustomUpdate read nothing but self and return only
	/// the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int AttackNow(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			self.AttackNow();
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Celebrate(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			self.Celebrate();
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CancleCelebrate(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			self.CancleCelebrate();
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This StopMove needs a boolean in slot 2, unlike the StopMove bound on SiegeArmyBehavior,
	/// which takes no argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int StopMove(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.StopMove(a1);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CustomUpdate(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			self.CustomUpdate();
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a SiegeArmyBehaviorBase from slot 2 and hands it to ConfigBesetAngle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ConfigBesetAngle(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			SiegeArmyBehaviorBase a1;
			checkType<SiegeArmyBehaviorBase>(l,2,out a1);
			self.ConfigBesetAngle(a1);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Sets a static delegate. There is no checkSelf call, and reg registers the member with false,
	/// so the handler list belongs to the SiegeTroopBase type and is shared by all troops. The
	/// value still comes from stack slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_onClientSimulateSearchTarget(IntPtr l) {
		try {
			System.Action<SiegeTroopBase> v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			// op 0 replaces all handlers, 1 appends v, and 2 removes the last matching v. An op
			// outside 0 to 2 changes nothing but still reports success.
			if(op==0) SiegeTroopBase.onClientSimulateSearchTarget=v;
			else if(op==1) SiegeTroopBase.onClientSimulateSearchTarget+=v;
			else if(op==2) SiegeTroopBase.onClientSimulateSearchTarget-=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isBeset and canBeset are booleans, read and written directly with no side work in the
	/// binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isBeset(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isBeset);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isBeset(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isBeset=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_canBeset(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.canBeset);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_canBeset(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.canBeset=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// besetAngle is the only Double in this binding, so the setter reads slot 2 as a Double
	/// instead of narrowing it to a Single.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_besetAngle(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.besetAngle);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_besetAngle(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Double v;
			checkType(l,2,out v);
			self.besetAngle=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// armySize is a Single, stored as given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_armySize(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.armySize);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_armySize(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.armySize=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// troopType is a string taken from slot 2 as given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_troopType(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.troopType);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_troopType(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.troopType=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isCanAttack and isDamaging are booleans with plain get and set callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isCanAttack(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isCanAttack);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isCanAttack(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isCanAttack=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isDamaging(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isDamaging);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isDamaging(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isDamaging=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Write-only: reg registers onMoveEndHandler with a null getter, so Lua can assign, add or
	/// remove handlers but cannot read them back. The same applies to onDamageHandler,
	/// onInitHandler and onDestroyHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_onMoveEndHandler(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Action<System.Object> v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.onMoveEndHandler=v;
			else if(op==1) self.onMoveEndHandler+=v;
			else if(op==2) self.onMoveEndHandler-=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_onDamageHandler(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Func<System.Object, System.Single, SiegeArmyBehaviorBase, System.Boolean> v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			// onDamageHandler is a Func returning Boolean. When op 1 chains several handlers,
			// invoking the delegate yields only the last handler's result.
			if(op==0) self.onDamageHandler=v;
			else if(op==1) self.onDamageHandler+=v;
			else if(op==2) self.onDamageHandler-=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_onInitHandler(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			// The handler type is Action<Object, Vector3, Boolean>. The op handling matches the
			// other delegate setters: 0 assigns, 1 adds, 2 removes.
			System.Action<System.Object, UnityEngine.Vector3, System.Boolean> v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.onInitHandler=v;
			else if(op==1) self.onInitHandler+=v;
			else if(op==2) self.onInitHandler-=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_onDestroyHandler(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			// onDestroyHandler takes an Action<Object>, converted from the Lua function in slot 2.
			System.Action<System.Object> v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.onDestroyHandler=v;
			else if(op==1) self.onDestroyHandler+=v;
			else if(op==2) self.onDestroyHandler-=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// yOfferSet is a Vector3 struct, so the getter pushes a copy. A change made in Lua takes
	/// effect only through set_yOfferSet.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_yOfferSet(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.yOfferSet);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_yOfferSet(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			self.yOfferSet=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// minAttackDistance and maxAttackDistance have separate setters, and nothing here keeps the
	/// minimum at or below the maximum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_minAttackDistance(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.minAttackDistance);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_minAttackDistance(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.minAttackDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_maxAttackDistance(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxAttackDistance);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_maxAttackDistance(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.maxAttackDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isBackMove and isCanMove are booleans with direct get and set.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isBackMove(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isBackMove);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isBackMove(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isBackMove=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isCanMove(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isCanMove);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isCanMove(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isCanMove=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_maxArmyNum(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxArmyNum);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// maxArmyNum is read from slot 2 as an Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_maxArmyNum(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxArmyNum=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// hp and maxHp are independent Singles. set_hp stores the value without clamping it to zero or
	/// to maxHp.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_hp(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.hp);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_hp(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.hp=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_maxHp(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxHp);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_maxHp(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.maxHp=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// deadVoSpeed is a Single passed through unchanged in both directions.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_deadVoSpeed(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.deadVoSpeed);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_deadVoSpeed(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.deadVoSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// normalMoveSpeed and maxMoveSpeed are set independently, and nothing here keeps one below the
	/// other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_normalMoveSpeed(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.normalMoveSpeed);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_normalMoveSpeed(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.normalMoveSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// endDistanceCheck is a Single with no range check in the setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_endDistanceCheck(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.endDistanceCheck);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_endDistanceCheck(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.endDistanceCheck=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// maxStupidTime is a Single stored as given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_maxStupidTime(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxStupidTime);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_maxStupidTime(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.maxStupidTime=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// parmSelf holds any Object. The getter pushes it back unchanged, and the setter accepts
	/// whatever checkType&lt;Object&gt; produces from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_parmSelf(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.parmSelf);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_parmSelf(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Object v;
			checkType<System.Object>(l,2,out v);
			self.parmSelf=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_maxMoveSpeed(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxMoveSpeed);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_maxMoveSpeed(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.maxMoveSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// This isIgnoreTimeScale belongs to the troop and is separate from the member of the same name
	/// on SiegeArmyBehavior.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isIgnoreTimeScale(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isIgnoreTimeScale);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isIgnoreTimeScale(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isIgnoreTimeScale=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// attackTargets has only a getter, so Lua cannot assign a new value to it through this
	/// binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_attackTargets(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.attackTargets);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isAttack and isDead are registered with getters only, so from Lua they can be read but not
	/// set.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isAttack(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isAttack);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isDead(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isDead);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// isOrderAttack is a boolean with both a getter and a setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isOrderAttack(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isOrderAttack);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isOrderAttack(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isOrderAttack=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_moveSpeedPercent(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.moveSpeedPercent);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// moveSpeedPercent is read as a Single, and the setter applies no range.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_moveSpeedPercent(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.moveSpeedPercent=v;
			pushValue(l,true);
			return 1;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// armyList and myPos are read-only from Lua; reg gives each a null setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_armyList(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.armyList);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_myPos(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.myPos);
			return 2;
		}
		catch (Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Builds the Lua type table for SiegeTroopBase. The table is created first, every method and
	/// property is added next, and the metatable is created last.
	/// </summary>
	static public void reg(IntPtr l) {
		// getTypeTable leaves the table on the stack for the addMember calls that follow.
		getTypeTable(l,"SiegeTroopBase");
		addMember(l,ReplaceAndAddAttackTarget,"ReplaceAndAddAttackTarget");
		addMember(l,AddAttackTarget,"AddAttackTarget");
		addMember(l,SetAttackTargets,"SetAttackTargets");
		addMember(l,Init,"Init");
		addMember(l,MoveTo,"MoveTo");
		addMember(l,MoveToAndAllEndCallBack,"MoveToAndAllEndCallBack");
		addMember(l,UpdateArmyMotion,"UpdateArmyMotion");
		addMember(l,RandomMoveTo,"RandomMoveTo");
		addMember(l,DamageHandler,"DamageHandler");
		addMember(l,RangeDamageHandler,"RangeDamageHandler");
		addMember(l,IsArmyAttacking,"IsArmyAttacking");
		addMember(l,Dead,"Dead");
		addMember(l,AttackNow,"AttackNow");
		addMember(l,Celebrate,"Celebrate");
		addMember(l,CancleCelebrate,"CancleCelebrate");
		addMember(l,StopMove,"StopMove");
		addMember(l,CustomUpdate,"CustomUpdate");
		addMember(l,ConfigBesetAngle,"ConfigBesetAngle");
		// The final false registers onClientSimulateSearchTarget as a static member, matching its
		// setter, which never calls checkSelf.
		addMember(l,"onClientSimulateSearchTarget",null,set_onClientSimulateSearchTarget,false);
		addMember(l,"isBeset",get_isBeset,set_isBeset,true);
		addMember(l,"canBeset",get_canBeset,set_canBeset,true);
		addMember(l,"besetAngle",get_besetAngle,set_besetAngle,true);
		addMember(l,"armySize",get_armySize,set_armySize,true);
		addMember(l,"troopType",get_troopType,set_troopType,true);
		addMember(l,"isCanAttack",get_isCanAttack,set_isCanAttack,true);
		addMember(l,"isDamaging",get_isDamaging,set_isDamaging,true);
		addMember(l,"onMoveEndHandler",null,set_onMoveEndHandler,true);
		addMember(l,"onDamageHandler",null,set_onDamageHandler,true);
		addMember(l,"onInitHandler",null,set_onInitHandler,true);
		addMember(l,"onDestroyHandler",null,set_onDestroyHandler,true);
		addMember(l,"yOfferSet",get_yOfferSet,set_yOfferSet,true);
		addMember(l,"minAttackDistance",get_minAttackDistance,set_minAttackDistance,true);
		addMember(l,"maxAttackDistance",get_maxAttackDistance,set_maxAttackDistance,true);
		addMember(l,"isBackMove",get_isBackMove,set_isBackMove,true);
		addMember(l,"isCanMove",get_isCanMove,set_isCanMove,true);
		addMember(l,"maxArmyNum",get_maxArmyNum,set_maxArmyNum,true);
		addMember(l,"hp",get_hp,set_hp,true);
		addMember(l,"maxHp",get_maxHp,set_maxHp,true);
		addMember(l,"deadVoSpeed",get_deadVoSpeed,set_deadVoSpeed,true);
		addMember(l,"normalMoveSpeed",get_normalMoveSpeed,set_normalMoveSpeed,true);
		addMember(l,"endDistanceCheck",get_endDistanceCheck,set_endDistanceCheck,true);
		addMember(l,"maxStupidTime",get_maxStupidTime,set_maxStupidTime,true);
		addMember(l,"parmSelf",get_parmSelf,set_parmSelf,true);
		addMember(l,"maxMoveSpeed",get_maxMoveSpeed,set_maxMoveSpeed,true);
		addMember(l,"isIgnoreTimeScale",get_isIgnoreTimeScale,set_isIgnoreTimeScale,true);
		// These entries have a null setter and are therefore read-only from Lua.
		addMember(l,"attackTargets",get_attackTargets,null,true);
		addMember(l,"isAttack",get_isAttack,null,true);
		addMember(l,"isDead",get_isDead,null,true);
		addMember(l,"isOrderAttack",get_isOrderAttack,set_isOrderAttack,true);
		addMember(l,"moveSpeedPercent",get_moveSpeedPercent,set_moveSpeedPercent,true);
		addMember(l,"armyList",get_armyList,null,true);
		addMember(l,"myPos",get_myPos,null,true);
		// Names ThreadMonoBehavior as the parent type, so Lua lookups can fall back to members
		// bound for it. SiegeBossTroop and SiegeNormalTroop in turn name SiegeTroopBase as their
		// parent.
		createTypeMetatable(l,constructor, typeof(SiegeTroopBase),typeof(ThreadMonoBehavior));
	}
}
