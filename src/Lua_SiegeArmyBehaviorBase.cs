/// <summary>
/// Lets Lua scripts drive a SiegeArmyBehaviorBase through SLua. Each static function reads its
/// arguments from the Lua state l, calls the matching member on the C# object and pushes the
/// results back. Lua arguments start at stack index 2, because index 1 holds the object itself,
/// which checkSelf recovers and the code casts. On success every function pushes true before any
/// result and returns how many values it pushed. On failure the catch returns whatever
/// SLua.LuaObject.error returns. reg puts all these functions, plus the delegate setters and field
/// accessors, into the type table, so none of them can be reached from Lua by name until reg has
/// run.
/// </summary>
public class Lua_SiegeArmyBehaviorBase : SLua.LuaObject {
  
  /// <summary>
  /// The wrapper holds no state of its own, and every function below is static and works only on
  /// the object that Lua passes in.
  /// </summary>
  public Lua_SiegeArmyBehaviorBase() {
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int constructor(System.IntPtr l) {
    try {
      // Only the parameterless constructor is used, so any arguments given to the Lua constructor
      // call are never read.
      SiegeArmyBehaviorBase o = new SiegeArmyBehaviorBase();
      // Following the file-wide rule, the success flag goes first and the object second, which is
      // why the return count is 2 and not 1.
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, o);
      return 2;
    }
    catch (System.Exception e) {
      // Any exception from construction is caught here, so the failure is handled by
      // SLua.LuaObject.error instead of leaving this callback.
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int UpdateCurPosition(System.IntPtr l) {
    try {
      // If the value at index 1 is not a SiegeArmyBehaviorBase, the explicit cast throws
      // InvalidCastException. The catch below turns that into the error path like any other
      // failure.
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      self.UpdateCurPosition();
      // UpdateCurPosition returns nothing, so only the success flag is pushed, and the count of 1
      // matches that single push.
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int UpdateCurRotation(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      // The same pattern as UpdateCurPosition: call the void member, then report success with a
      // single pushed value.
      self.UpdateCurRotation();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int InitTroop(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SiegeTroopBase a1;
      // Arguments are read in Lua call order. In obj:InitTroop(troop, pos), troop sits at index 2
      // and pos at index 3, so the troop is read first through the generic checkType for reference
      // types.
      SLua.LuaObject.checkType<SiegeTroopBase>(l, 2, out a1);
      UnityEngine.Vector3 a2;
      // The Vector3 uses the non-generic checkType overload. Because Vector3 is a struct,
      // InitTroop receives its own copy of the position.
      SLua.LuaObject.checkType(l, 3, out a2);
      self.InitTroop(a1, a2);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int MoveTo(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      UnityEngine.Vector3 a1;
      SLua.LuaObject.checkType(l, 2, out a1);
      // MoveTo's bool result is kept so it can be returned to Lua after the success flag.
      bool ret = self.MoveTo(a1);
      SLua.LuaObject.pushValue(l, true);
      // The pushed order is true, then MoveTo's result, so the result is the second of the two
      // values counted by return 2.
      SLua.LuaObject.pushValue(l, ret);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int StopMove(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      // StopMove takes no arguments beyond self, so nothing past index 1 is read.
      self.StopMove();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int Light(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      bool a1;
      // The single bool switch for Light is read from index 2, the first argument after self.
      SLua.LuaObject.checkType(l, 2, out a1);
      self.Light(a1);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int ChangeLayer(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      int a1;
      // ChangeLayer gets an int read from index 2. The value goes through unchanged, with no range
      // check in this wrapper.
      SLua.LuaObject.checkType(l, 2, out a1);
      self.ChangeLayer(a1);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int Impact(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float a1;
      // Impact takes three arguments at fixed positions: float at index 2, Vector3 at index 3,
      // bool at index 4. Reordering them in a Lua call would hand the wrong Lua values to these
      // checks.
      SLua.LuaObject.checkType(l, 2, out a1);
      UnityEngine.Vector3 a2;
      SLua.LuaObject.checkType(l, 3, out a2);
      bool a3;
      SLua.LuaObject.checkType(l, 4, out a3);
      self.Impact(a1, a2, a3);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int ImpactTween(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float a1;
      // ImpactTween reads a single float at index 2.
      SLua.LuaObject.checkType(l, 2, out a1);
      self.ImpactTween(a1);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int ImpactEndCallBack(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      // ImpactEndCallBack and ImpactEnd below are separate members, and each wrapper calls only
      // its own one.
      self.ImpactEndCallBack();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int ImpactEnd(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      self.ImpactEnd();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int UpdateAnim(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SiegeMotionType a1;
      // Enum arguments go through checkEnum instead of checkType. The motion type at index 2 is
      // read that way before the bool at 3 and the float at 4.
      SLua.LuaObject.checkEnum<SiegeMotionType>(l, 2, out a1);
      bool a2;
      SLua.LuaObject.checkType(l, 3, out a2);
      float a3;
      SLua.LuaObject.checkType(l, 4, out a3);
      self.UpdateAnim(a1, a2, a3);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int SearchAttackTarget(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      System.Collections.Generic.List<SiegeArmyBehaviorBase> a1;
      // The list of candidate targets is read from index 2. Whatever List instance checkType
      // produces is passed straight to SearchAttackTarget.
      SLua.LuaObject.checkType<System.Collections.Generic.List<SiegeArmyBehaviorBase>>(l, 2, out a1);
      self.SearchAttackTarget(a1);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int Attack(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      bool a1;
      // Attack takes one bool at index 2.
      SLua.LuaObject.checkType(l, 2, out a1);
      self.Attack(a1);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int Celebrate(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      self.Celebrate();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int CancleCelebrate(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      // The member name CancleCelebrate is used exactly as spelled, and reg registers it under the
      // same spelling for Lua.
      self.CancleCelebrate();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int DamageHandler(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float a1;
      // DamageHandler reads four arguments at indices 2 through 5: float, Vector3, float, bool.
      // This is the longest argument list in the file.
      SLua.LuaObject.checkType(l, 2, out a1);
      UnityEngine.Vector3 a2;
      SLua.LuaObject.checkType(l, 3, out a2);
      float a3;
      SLua.LuaObject.checkType(l, 4, out a3);
      bool a4;
      SLua.LuaObject.checkType(l, 5, out a4);
      self.DamageHandler(a1, a2, a3, a4);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int GetHitEffect(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      // GetHitEffect is called only for its effect. Nothing it might produce is pushed, so Lua
      // gets only the success flag.
      self.GetHitEffect();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int Dead(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      self.Dead();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int CustomUpdate(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      // CustomUpdate is exposed like any other void member, so Lua can call it directly on the
      // object.
      self.CustomUpdate();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_isPriorAttack(System.IntPtr l) {
    try {
      // No checkSelf here, because isPriorAttack is a static field. One delegate is shared by
      // every SiegeArmyBehaviorBase, and assigning it through any Lua object changes it for all of
      // them.
      System.Func<SiegeTroopBase, bool> v;
      // The op code from checkDelegate picks the action: 0 replaces the delegate, 1 adds with +=,
      // 2 removes with -=. Any other op value leaves the field untouched but still pushes true.
      int op = SLua.LuaDelegation.checkDelegate(l, 2, out v);
      if (op == 0)
        SiegeArmyBehaviorBase.isPriorAttack = v;
      else if (op == 1)
        SiegeArmyBehaviorBase.isPriorAttack += v;
      else if (op == 2)
        SiegeArmyBehaviorBase.isPriorAttack -= v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_onAttack(System.IntPtr l) {
    try {
      // Unlike isPriorAttack, onAttack belongs to a single object, so the self recovered from
      // index 1 decides which army gets the handler.
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      System.Action<object, SiegeArmyBehaviorBase> v;
      // The same op codes as isPriorAttack apply: 0 assigns, 1 appends, 2 removes. Assigning with
      // op 0 drops every handler that was there before.
      int op = SLua.LuaDelegation.checkDelegate(l, 2, out v);
      if (op == 0)
        self.onAttack = v;
      else if (op == 1)
        self.onAttack += v;
      else if (op == 2)
        self.onAttack -= v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_onDead(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      System.Action<object, SiegeArmyBehaviorBase> v;
      // onDead is handled exactly like onAttack. reg registers it with no getter, so Lua can set
      // this delegate but never read it back.
      int op = SLua.LuaDelegation.checkDelegate(l, 2, out v);
      if (op == 0)
        self.onDead = v;
      else if (op == 1)
        self.onDead += v;
      else if (op == 2)
        self.onDead -= v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_onMoveEnd(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      System.Action<object, SiegeArmyBehaviorBase> v;
      // onMoveEnd follows the same assign, append and remove rules, set per object.
      int op = SLua.LuaDelegation.checkDelegate(l, 2, out v);
      if (op == 0)
        self.onMoveEnd = v;
      else if (op == 1)
        self.onMoveEnd += v;
      else if (op == 2)
        self.onMoveEnd -= v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_onImpact(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      // onImpact's delegate type carries an extra float beyond the object and army, so a Lua
      // function given here must accept three parameters.
      System.Action<object, SiegeArmyBehaviorBase, float> v;
      int op = SLua.LuaDelegation.checkDelegate(l, 2, out v);
      if (op == 0)
        self.onImpact = v;
      else if (op == 1)
        self.onImpact += v;
      else if (op == 2)
        self.onImpact -= v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_onImpactEnd(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      // onImpactEnd uses the two-parameter Action shape, like onAttack and onDead.
      System.Action<object, SiegeArmyBehaviorBase> v;
      int op = SLua.LuaDelegation.checkDelegate(l, 2, out v);
      if (op == 0)
        self.onImpactEnd = v;
      else if (op == 1)
        self.onImpactEnd += v;
      else if (op == 2)
        self.onImpactEnd -= v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_getAttackMotion(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      // getAttackMotion returns a SiegeMotionType. If several functions are combined with op 1,
      // whoever invokes it sees only the last one's return value.
      System.Func<object, SiegeArmyBehaviorBase, bool, SiegeMotionType> v;
      int op = SLua.LuaDelegation.checkDelegate(l, 2, out v);
      if (op == 0)
        self.getAttackMotion = v;
      else if (op == 1)
        self.getAttackMotion += v;
      else if (op == 2)
        self.getAttackMotion -= v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_isCanImpact(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      // Field getters push the flag and then the value, returning 2, so the field's value is
      // always the second result.
      SLua.LuaObject.pushValue(l, self.isCanImpact);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_isCanImpact(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      bool v;
      // The incoming bool replaces isCanImpact directly, with no side effect run by this wrapper.
      SLua.LuaObject.checkType(l, 2, out v);
      self.isCanImpact = v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_moveSpeedDampTime(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, self.moveSpeedDampTime);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_moveSpeedDampTime(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float v;
      // The damp time is stored as given. This wrapper enforces no range, so zero or negative
      // floats are written as they are.
      SLua.LuaObject.checkType(l, 2, out v);
      self.moveSpeedDampTime = v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_tempMoveOffsetPos(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      // Vector3 is a struct, so reading the field gives Lua a copy. Changing that copy's
      // components in Lua does not move the stored offset until set_tempMoveOffsetPos writes a
      // whole vector back.
      SLua.LuaObject.pushValue(l, self.tempMoveOffsetPos);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_tempMoveOffsetPos(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      UnityEngine.Vector3 v;
      // The setter replaces the whole vector at once. The write lands in the field of the object
      // itself, because self is a class reference.
      SLua.LuaObject.checkType(l, 2, out v);
      self.tempMoveOffsetPos = v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_minAttackDistance(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, self.minAttackDistance);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_minAttackDistance(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float v;
      SLua.LuaObject.checkType(l, 2, out v);
      // The minimum distance is written without comparing it to maxAttackDistance. Each bound is
      // set independently from Lua.
      self.minAttackDistance = v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_maxAttackDistance(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, self.maxAttackDistance);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_maxAttackDistance(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float v;
      SLua.LuaObject.checkType(l, 2, out v);
      // The maximum distance is likewise stored as passed, with no check against the minimum.
      self.maxAttackDistance = v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_attackCD(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, self.attackCD);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_attackCD(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float v;
      SLua.LuaObject.checkType(l, 2, out v);
      // attackCD takes any float from index 2 and stores it unchanged.
      self.attackCD = v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_parmSelf(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, self.parmSelf);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_parmSelf(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      object v;
      // checkType with object as the target type accepts whatever Lua value is at index 2, so
      // parmSelf can hold any value Lua passes.
      SLua.LuaObject.checkType<object>(l, 2, out v);
      self.parmSelf = v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_hitPos(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      // hitPos is read-only from Lua, because reg registers it with a null setter.
      SLua.LuaObject.pushValue(l, self.hitPos);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_hitPosOffset(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      // hitPosOffset is read-only from Lua as well.
      SLua.LuaObject.pushValue(l, self.hitPosOffset);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_attackTargetArmy(System.IntPtr l) {
    try {
      // Lua can only read attackTargetArmy, because reg gives it no setter.
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      // A destroyed target can still arrive in Lua as a reference that is not nil.
      SLua.LuaObject.pushValue(l, self.attackTargetArmy);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_isDead(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      // isDead is exposed only for reading. Lua changes it only through calls such as Dead, not by
      // assignment.
      SLua.LuaObject.pushValue(l, self.isDead);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_myTroop(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      // myTroop can be read from Lua but not replaced. InitTroop is the Lua-reachable member that
      // receives a troop.
      SLua.LuaObject.pushValue(l, self.myTroop);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_troopOffsetPos(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      // troopOffsetPos is read-only and, as a Vector3, reaches Lua as a copy.
      SLua.LuaObject.pushValue(l, self.troopOffsetPos);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_isIgnoreTimeScale(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, self.isIgnoreTimeScale);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_isIgnoreTimeScale(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      bool v;
      // isIgnoreTimeScale is one of the few fields with both a getter and a setter, so Lua can
      // toggle it and read it back.
      SLua.LuaObject.checkType(l, 2, out v);
      self.isIgnoreTimeScale = v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_moviePlaySpeed(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, self.moviePlaySpeed);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_moviePlaySpeed(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float v;
      SLua.LuaObject.checkType(l, 2, out v);
      // moviePlaySpeed takes the float unchanged. It is readable and writable from Lua.
      self.moviePlaySpeed = v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_maxMoveMovieSpeed(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float v;
      SLua.LuaObject.checkType(l, 2, out v);
      // maxMoveMovieSpeed is write-only from Lua: reg passes null for its getter, so Lua cannot
      // read the value back.
      self.maxMoveMovieSpeed = v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_shaderMotionControl(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      // shaderMotionControl is exposed for reading only, and no setter exists for it in reg.
      SLua.LuaObject.pushValue(l, self.shaderMotionControl);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_myPos(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase self = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      // myPos is read-only and, as a Vector3, gives Lua a copy taken when the getter runs.
      SLua.LuaObject.pushValue(l, self.myPos);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  public static void reg(System.IntPtr l) {
    // getTypeTable opens the table for the Lua name SiegeArmyBehaviorBase. Every addMember below
    // adds to that table, so they must all come after this call and before createTypeMetatable.
    SLua.LuaObject.getTypeTable(l, "SiegeArmyBehaviorBase");
    // Each method is added under a string name that Lua scripts must use exactly. The C# method
    // group is turned into the callback that SLua stores.
    SLua.LuaObject.addMember(l, UpdateCurPosition, "UpdateCurPosition");
    SLua.LuaObject.addMember(l, UpdateCurRotation, "UpdateCurRotation");
    SLua.LuaObject.addMember(l, InitTroop, "InitTroop");
    SLua.LuaObject.addMember(l, MoveTo, "MoveTo");
    SLua.LuaObject.addMember(l, StopMove, "StopMove");
    SLua.LuaObject.addMember(l, Light, "Light");
    SLua.LuaObject.addMember(l, ChangeLayer, "ChangeLayer");
    SLua.LuaObject.addMember(l, Impact, "Impact");
    SLua.LuaObject.addMember(l, ImpactTween, "ImpactTween");
    SLua.LuaObject.addMember(l, ImpactEndCallBack, "ImpactEndCallBack");
    SLua.LuaObject.addMember(l, ImpactEnd, "ImpactEnd");
    SLua.LuaObject.addMember(l, UpdateAnim, "UpdateAnim");
    SLua.LuaObject.addMember(l, SearchAttackTarget, "SearchAttackTarget");
    SLua.LuaObject.addMember(l, Attack, "Attack");
    SLua.LuaObject.addMember(l, Celebrate, "Celebrate");
    SLua.LuaObject.addMember(l, CancleCelebrate, "CancleCelebrate");
    SLua.LuaObject.addMember(l, DamageHandler, "DamageHandler");
    SLua.LuaObject.addMember(l, GetHitEffect, "GetHitEffect");
    SLua.LuaObject.addMember(l, Dead, "Dead");
    SLua.LuaObject.addMember(l, CustomUpdate, "CustomUpdate");
    // Properties use the five-argument form: name, getter, setter, then a flag. isPriorAttack is
    // the only member given false, which matches the fact that it is the only static field set in
    // this file.
    SLua.LuaObject.addMember(l, "isPriorAttack", null, set_isPriorAttack, false);
    // The delegate members pass null as getter, so Lua can assign or combine handlers but cannot
    // read the current delegate.
    SLua.LuaObject.addMember(l, "onAttack", null, set_onAttack, true);
    SLua.LuaObject.addMember(l, "onDead", null, set_onDead, true);
    SLua.LuaObject.addMember(l, "onMoveEnd", null, set_onMoveEnd, true);
    SLua.LuaObject.addMember(l, "onImpact", null, set_onImpact, true);
    SLua.LuaObject.addMember(l, "onImpactEnd", null, set_onImpactEnd, true);
    SLua.LuaObject.addMember(l, "getAttackMotion", null, set_getAttackMotion, true);
    // Members with both accessors are readable and writable from Lua, each side going through its
    // own wrapper function.
    SLua.LuaObject.addMember(l, "isCanImpact", get_isCanImpact, set_isCanImpact, true);
    SLua.LuaObject.addMember(l, "moveSpeedDampTime", get_moveSpeedDampTime, set_moveSpeedDampTime, true);
    SLua.LuaObject.addMember(l, "tempMoveOffsetPos", get_tempMoveOffsetPos, set_tempMoveOffsetPos, true);
    SLua.LuaObject.addMember(l, "minAttackDistance", get_minAttackDistance, set_minAttackDistance, true);
    SLua.LuaObject.addMember(l, "maxAttackDistance", get_maxAttackDistance, set_maxAttackDistance, true);
    SLua.LuaObject.addMember(l, "attackCD", get_attackCD, set_attackCD, true);
    SLua.LuaObject.addMember(l, "parmSelf", get_parmSelf, set_parmSelf, true);
    // A null setter makes a member read-only from Lua. hitPos and the members on the next lines up
    // to troopOffsetPos follow that pattern.
    SLua.LuaObject.addMember(l, "hitPos", get_hitPos, null, true);
    SLua.LuaObject.addMember(l, "hitPosOffset", get_hitPosOffset, null, true);
    SLua.LuaObject.addMember(l, "attackTargetArmy", get_attackTargetArmy, null, true);
    SLua.LuaObject.addMember(l, "isDead", get_isDead, null, true);
    SLua.LuaObject.addMember(l, "myTroop", get_myTroop, null, true);
    SLua.LuaObject.addMember(l, "troopOffsetPos", get_troopOffsetPos, null, true);
    SLua.LuaObject.addMember(l, "isIgnoreTimeScale", get_isIgnoreTimeScale, set_isIgnoreTimeScale, true);
    SLua.LuaObject.addMember(l, "moviePlaySpeed", get_moviePlaySpeed, set_moviePlaySpeed, true);
    // maxMoveMovieSpeed is the only non-delegate member with a null getter, making it write-only.
    SLua.LuaObject.addMember(l, "maxMoveMovieSpeed", null, set_maxMoveMovieSpeed, true);
    SLua.LuaObject.addMember(l, "shaderMotionControl", get_shaderMotionControl, null, true);
    SLua.LuaObject.addMember(l, "myPos", get_myPos, null, true);
    // This call comes last. It finishes the type table with the constructor above and names
    // ThreadMonoBehavior as the base type for SiegeArmyBehaviorBase on the Lua side.
    SLua.LuaObject.createTypeMetatable(l, constructor, typeof(SiegeArmyBehaviorBase), typeof(ThreadMonoBehavior));
  }
}
