using UnityEngine;
using System;
using System.Collections.Generic;
using SLua;
using LuaInterface;

/// <summary>
/// Exposes SiegeTroopBase to Lua scripts. Every entry point follows one convention: it pushes true
/// first as a success flag and returns how many values it pushed, counting that flag. Any exception
/// is caught and handed to error(l,e), so nothing thrown reaches the Lua runtime.
/// </summary>
public class Lua_SiegeTroopBase : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructordRxBt61949(IntPtr l) {
		try {
			// The object is built with its parameterless constructor. Any setup Lua needs happens
			// afterwards through Init and the property setters.
			SiegeTroopBase o = new SiegeTroopBase();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception e) {
			// error(l,e) produces this function's return count for the failure case. Returning it
			// directly keeps the failure and success paths in the same shape for Lua.
			return error(l,e);
		}
	}
	/// <summary>
	/// Calls ReplaceAndAddAttackTarget. Slot 1 holds self, so the real arguments start at index 2:
	/// an Int32 and then two SiegeTroopBase values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ReplaceAndAddAttackTargetwfmky50963(IntPtr l) {
		try {
			// checkSelf returns an object, and the cast throws if slot 1 is not a SiegeTroopBase.
			// The catch below turns that into a Lua error.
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
	/// Calls AddAttackTarget with an Int32 at index 2 and a SiegeTroopBase at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int AddAttackTargetHuOGZ477369(IntPtr l) {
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
	/// Calls SetAttackTargets. Index 3 must convert to List&lt;SiegeTroopBase&gt;, otherwise
	/// checkType fails and the call reports an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetAttackTargetsTtngt102396(IntPtr l) {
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
	/// Calls Init with a Vector3 at index 2, a bool at index 3 and a float at index 4. Arguments
	/// are read strictly by position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int InitYGHqR473184(IntPtr l) {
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
	/// Calls MoveTo with a Vector3 at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int MoveTojJkYy373066(IntPtr l) {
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
	/// Calls MoveToAndAllEndCallBack. Index 3 is converted into an Action&lt;object&gt; delegate,
	/// and index 4 is an arbitrary object passed through with it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int MoveToAndAllEndCallBackTGRqu306589(IntPtr l) {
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
	/// Calls UpdateArmyMotion. checkEnum converts index 2 into a SiegeMotionType, and index 3 is a
	/// bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int UpdateArmyMotionQcETe191004(IntPtr l) {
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
	/// Calls RandomMoveTo with a Vector3 at index 2 and a float at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RandomMoveToaNGFk260863(IntPtr l) {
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
	/// Calls DamageHandler with a float at index 2 and a SiegeArmyBehaviorBase at index 3. It
	/// returns two values: the flag, then DamageHandler's result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int DamageHandlerNWAXy29348(IntPtr l) {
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
	/// Calls RangeDamageHandler with five arguments in fixed order from indices 2 to 6: float,
	/// float, Vector3, float, bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RangeDamageHandlerblNmb356043(IntPtr l) {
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
	/// Calls IsArmyAttacking with a SiegeArmyBehaviorBase at index 2. It returns the flag and then
	/// the result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int IsArmyAttackingymhOF392778(IntPtr l) {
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
	/// Calls Dead with a bool at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int DeadRTCHQ156699(IntPtr l) {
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
	/// AttackNow, Celebrate, CancleCelebrate and CustomUpdate take no arguments beyond self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int AttackNowuHdct274118(IntPtr l) {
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
	public static int CelebrateMWOxq325787(IntPtr l) {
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
	public static int CancleCelebrateVkbyj290351(IntPtr l) {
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
	/// Calls StopMove with a bool at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int StopMoveaFeFG333268(IntPtr l) {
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
	public static int CustomUpdatexrQer192599(IntPtr l) {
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
	/// Calls ConfigBesetAngle with a SiegeArmyBehaviorBase at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ConfigBesetAnglerkcQI201519(IntPtr l) {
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
	/// Setter for a static event. It has no self argument, yet the value is still read from index
	/// 2, matching the other setters' layout.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_onClientSimulateSearchTargetJaiEN109580(IntPtr l) {
		try {
			System.Action<SiegeTroopBase> v;
			// checkDelegate reports how to apply the value: 0 replaces the handler, 1 adds to it,
			// 2 removes from it. Any other code leaves the handler unchanged but still reports
			// success.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			// The assignment targets the static field, so replacing it affects every
			// SiegeTroopBase, not just one troop.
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isBesetqpHAO360010(IntPtr l) {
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
	public static int set_isBesetdWsPX193000(IntPtr l) {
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
	public static int get_canBesettMhHx211498(IntPtr l) {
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
	public static int set_canBesetrGrJW97528(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_besetAnglelgprc220305(IntPtr l) {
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
	/// <summary>
	/// besetAngle is read from Lua as a double, not a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_besetAngleUmTqk84788(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_armySizeDRLvq158048(IntPtr l) {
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
	public static int set_armySizeZAypk372228(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_troopTypegoJgq250764(IntPtr l) {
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
	public static int set_troopTypeLmXLR27498(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isCanAttackrTlIY137772(IntPtr l) {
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
	public static int set_isCanAttackIwxou476690(IntPtr l) {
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
	public static int get_isDamagingjhEtT40349(IntPtr l) {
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
	public static int set_isDamagingMFDYq321664(IntPtr l) {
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
	/// onMoveEndHandler, onDamageHandler, onInitHandler and onDestroyHandler use the same 0, 1, 2
	/// replace, add and remove scheme. They are registered without getters, so Lua can set these
	/// callbacks but cannot read them back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_onMoveEndHandlerQSWfM37871(IntPtr l) {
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
	public static int set_onDamageHandlerApRqH118477(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			// The Lua function must fit Func<object, float, SiegeArmyBehaviorBase, bool>, so it
			// has to return a boolean.
			System.Func<System.Object, System.Single, SiegeArmyBehaviorBase, System.Boolean> v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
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
	public static int set_onInitHandlerhTrdJ169997(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
			// The Lua function receives an object, a Vector3 and a bool, in that order.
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
	public static int set_onDestroyHandlerUMKeW287501(IntPtr l) {
		try {
			SiegeTroopBase self=(SiegeTroopBase)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_yOfferSetrlrXM202499(IntPtr l) {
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
	public static int set_yOfferSetIgnAb70116(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_minAttackDistancePOyUu366959(IntPtr l) {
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
	public static int set_minAttackDistanceurOCx480380(IntPtr l) {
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
	public static int get_maxAttackDistanceECXiw478011(IntPtr l) {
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
	public static int set_maxAttackDistancebvoPk32424(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isBackMoveeumQZ356324(IntPtr l) {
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
	public static int set_isBackMovewXriK288068(IntPtr l) {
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
	public static int get_isCanMoveFmVwD425778(IntPtr l) {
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
	public static int set_isCanMoveuWmIT102820(IntPtr l) {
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
	public static int get_maxArmyNummrXmY418820(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_maxArmyNumlcnbn42343(IntPtr l) {
		// maxArmyNum is read as Int32, so Lua numbers are converted to an integer here.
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_hptAxsY386656(IntPtr l) {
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
	public static int set_hpWEVSj86210(IntPtr l) {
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
	public static int get_maxHpBmCUf396798(IntPtr l) {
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
	public static int set_maxHpZBWSg271392(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_deadVoSpeedQVnFe224387(IntPtr l) {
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
	public static int set_deadVoSpeedFFsFI85259(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_normalMoveSpeedAHxXC20613(IntPtr l) {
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
	public static int set_normalMoveSpeedIlJrU165704(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_endDistanceCheckkoNLs74525(IntPtr l) {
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
	public static int set_endDistanceCheckjxOAM364707(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_maxStupidTimeFlyOW213069(IntPtr l) {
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
	public static int set_maxStupidTimeLALxP29088(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_parmSelfZRKLT488504(IntPtr l) {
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
	/// <summary>
	/// parmSelf accepts any value that converts to object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_parmSelfqMONR200746(IntPtr l) {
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
	public static int get_maxMoveSpeedtXeNm162388(IntPtr l) {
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
	public static int set_maxMoveSpeedDZhQU375663(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isIgnoreTimeScalehLVjO414767(IntPtr l) {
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
	public static int set_isIgnoreTimeScaleIUToI134274(IntPtr l) {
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
	/// attackTargets, isAttack, isDead, armyList and myPos have getters only. reg passes null for
	/// their setters, so Lua cannot assign them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_attackTargetsgYHqZ417793(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isAttackHaooR47718(IntPtr l) {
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
	public static int get_isDeadFXbdK364573(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isOrderAttackugPgW240448(IntPtr l) {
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
	public static int set_isOrderAttackAXGsy273778(IntPtr l) {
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
	public static int get_moveSpeedPercentXGSgD169176(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_moveSpeedPercentGQgXg222923(IntPtr l) {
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_armyListcPuuG283799(IntPtr l) {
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
	public static int get_myPosqlnyL296201(IntPtr l) {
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
	/// Registers every member under its Lua-visible name. getTypeTable must come first to open the
	/// type table, and createTypeMetatable must come last. Members added after createTypeMetatable
	/// would not be part of the finished type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"SiegeTroopBase");
		addMember(l,ReplaceAndAddAttackTargetwfmky50963,"ReplaceAndAddAttackTarget");
		addMember(l,AddAttackTargetHuOGZ477369,"AddAttackTarget");
		addMember(l,SetAttackTargetsTtngt102396,"SetAttackTargets");
		addMember(l,InitYGHqR473184,"Init");
		addMember(l,MoveTojJkYy373066,"MoveTo");
		addMember(l,MoveToAndAllEndCallBackTGRqu306589,"MoveToAndAllEndCallBack");
		addMember(l,UpdateArmyMotionQcETe191004,"UpdateArmyMotion");
		addMember(l,RandomMoveToaNGFk260863,"RandomMoveTo");
		addMember(l,DamageHandlerNWAXy29348,"DamageHandler");
		addMember(l,RangeDamageHandlerblNmb356043,"RangeDamageHandler");
		addMember(l,IsArmyAttackingymhOF392778,"IsArmyAttacking");
		addMember(l,DeadRTCHQ156699,"Dead");
		addMember(l,AttackNowuHdct274118,"AttackNow");
		addMember(l,CelebrateMWOxq325787,"Celebrate");
		addMember(l,CancleCelebrateVkbyj290351,"CancleCelebrate");
		addMember(l,StopMoveaFeFG333268,"StopMove");
		addMember(l,CustomUpdatexrQer192599,"CustomUpdate");
		addMember(l,ConfigBesetAnglerkcQI201519,"ConfigBesetAngle");
		// The false flag marks onClientSimulateSearchTarget as a static member, unlike the
		// instance members that follow with true. A null getter makes it write-only.
		addMember(l,"onClientSimulateSearchTarget",null,set_onClientSimulateSearchTargetJaiEN109580,false);
		addMember(l,"isBeset",get_isBesetqpHAO360010,set_isBesetdWsPX193000,true);
		addMember(l,"canBeset",get_canBesettMhHx211498,set_canBesetrGrJW97528,true);
		addMember(l,"besetAngle",get_besetAnglelgprc220305,set_besetAngleUmTqk84788,true);
		addMember(l,"armySize",get_armySizeDRLvq158048,set_armySizeZAypk372228,true);
		addMember(l,"troopType",get_troopTypegoJgq250764,set_troopTypeLmXLR27498,true);
		addMember(l,"isCanAttack",get_isCanAttackrTlIY137772,set_isCanAttackIwxou476690,true);
		addMember(l,"isDamaging",get_isDamagingjhEtT40349,set_isDamagingMFDYq321664,true);
		addMember(l,"onMoveEndHandler",null,set_onMoveEndHandlerQSWfM37871,true);
		addMember(l,"onDamageHandler",null,set_onDamageHandlerApRqH118477,true);
		addMember(l,"onInitHandler",null,set_onInitHandlerhTrdJ169997,true);
		addMember(l,"onDestroyHandler",null,set_onDestroyHandlerUMKeW287501,true);
		addMember(l,"yOfferSet",get_yOfferSetrlrXM202499,set_yOfferSetIgnAb70116,true);
		addMember(l,"minAttackDistance",get_minAttackDistancePOyUu366959,set_minAttackDistanceurOCx480380,true);
		addMember(l,"maxAttackDistance",get_maxAttackDistanceECXiw478011,set_maxAttackDistancebvoPk32424,true);
		addMember(l,"isBackMove",get_isBackMoveeumQZ356324,set_isBackMovewXriK288068,true);
		addMember(l,"isCanMove",get_isCanMoveFmVwD425778,set_isCanMoveuWmIT102820,true);
		addMember(l,"maxArmyNum",get_maxArmyNummrXmY418820,set_maxArmyNumlcnbn42343,true);
		addMember(l,"hp",get_hptAxsY386656,set_hpWEVSj86210,true);
		addMember(l,"maxHp",get_maxHpBmCUf396798,set_maxHpZBWSg271392,true);
		addMember(l,"deadVoSpeed",get_deadVoSpeedQVnFe224387,set_deadVoSpeedFFsFI85259,true);
		addMember(l,"normalMoveSpeed",get_normalMoveSpeedAHxXC20613,set_normalMoveSpeedIlJrU165704,true);
		addMember(l,"endDistanceCheck",get_endDistanceCheckkoNLs74525,set_endDistanceCheckjxOAM364707,true);
		addMember(l,"maxStupidTime",get_maxStupidTimeFlyOW213069,set_maxStupidTimeLALxP29088,true);
		addMember(l,"parmSelf",get_parmSelfZRKLT488504,set_parmSelfqMONR200746,true);
		addMember(l,"maxMoveSpeed",get_maxMoveSpeedtXeNm162388,set_maxMoveSpeedDZhQU375663,true);
		addMember(l,"isIgnoreTimeScale",get_isIgnoreTimeScalehLVjO414767,set_isIgnoreTimeScaleIUToI134274,true);
		addMember(l,"attackTargets",get_attackTargetsgYHqZ417793,null,true);
		addMember(l,"isAttack",get_isAttackHaooR47718,null,true);
		addMember(l,"isDead",get_isDeadFXbdK364573,null,true);
		addMember(l,"isOrderAttack",get_isOrderAttackugPgW240448,set_isOrderAttackAXGsy273778,true);
		addMember(l,"moveSpeedPercent",get_moveSpeedPercentXGSgD169176,set_moveSpeedPercentGQgXg222923,true);
		addMember(l,"armyList",get_armyListcPuuG283799,null,true);
		addMember(l,"myPos",get_myPosqlnyL296201,null,true);
		// Finishes the type with the constructor, and links its metatable to ThreadMonoBehavior so
		// inherited members resolve through that parent.
		createTypeMetatable(l,constructordRxBt61949, typeof(SiegeTroopBase),typeof(ThreadMonoBehavior));
	}
}
