/// <summary>
/// SLua binding that exposes SiegeArmyBehaviorBase to Lua; each wrapper pushes true first as a
/// success flag, so a Lua caller always receives that flag before any real result, and the returned
/// int counts both values.
/// </summary>
public class Lua_SiegeArmyBehaviorBase : SLua.LuaObject {
  
  public Lua_SiegeArmyBehaviorBase() {
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int constructor(System.IntPtr l) {
    try {
      // The object is made with new rather than AddComponent, so it is not attached to any
      // GameObject; Lua receives it as a UnityEngine.Object.
      SiegeArmyBehaviorBase a = new SiegeArmyBehaviorBase();
      // Success flag pushed ahead of the new object, which is why the count returned is 2.
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a);
      return 2;
    }
    catch (System.Exception c) {
      // Any exception from the wrapped call is turned into a Lua error here instead of crossing
      // the native boundary, where it could not be caught.
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int UpdateCurPosition(System.IntPtr l) {
    try {
      // checkSelf reads the instance from stack slot 1, so Lua must call these with colon syntax;
      // argument slots therefore start at 2.
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      a.UpdateCurPosition();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int UpdateCurRotation(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      a.UpdateCurRotation();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int InitTroop(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SiegeTroopBase b;
      // Slot 2 is the troop and slot 3 the position; the order must match the Lua call.
      SLua.LuaObject.checkType<SiegeTroopBase>(l, 2, out b);
      UnityEngine.Vector3 c;
      SLua.LuaObject.checkType(l, 3, out c);
      a.InitTroop(b, c);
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      UnityEngine.Vector3 b;
      SLua.LuaObject.checkType(l, 2, out b);
      // Two results go back to Lua: the success flag and the bool from MoveTo, so a Lua caller
      // reads the second value to get the move result.
      bool c = a.MoveTo(b);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, c);
      return 2;
    }
    catch (System.Exception e) {
      return SLua.LuaObject.error(l, e);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int StopMove(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      a.StopMove();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int Light(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      bool b;
      SLua.LuaObject.checkType(l, 2, out b);
      a.Light(b);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception d) {
      return SLua.LuaObject.error(l, d);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int ChangeLayer(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      int b;
      SLua.LuaObject.checkType(l, 2, out b);
      a.ChangeLayer(b);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception d) {
      return SLua.LuaObject.error(l, d);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int Impact(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float b;
      // Slots 2 to 4 are a float, a Vector3 and a bool, read in that order; swapping arguments on
      // the Lua side fails the type check and raises an error.
      SLua.LuaObject.checkType(l, 2, out b);
      UnityEngine.Vector3 c;
      SLua.LuaObject.checkType(l, 3, out c);
      bool d;
      SLua.LuaObject.checkType(l, 4, out d);
      a.Impact(b, c, d);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception f) {
      return SLua.LuaObject.error(l, f);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int ImpactTween(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float b;
      SLua.LuaObject.checkType(l, 2, out b);
      a.ImpactTween(b);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception d) {
      return SLua.LuaObject.error(l, d);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int ImpactEndCallBack(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      a.ImpactEndCallBack();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int ImpactEnd(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      a.ImpactEnd();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int UpdateAnim(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SiegeMotionType b;
      // checkEnum converts the Lua value in slot 2 into SiegeMotionType; the float in slot 4 comes
      // after the bool in slot 3.
      SLua.LuaObject.checkEnum<SiegeMotionType>(l, 2, out b);
      bool c;
      SLua.LuaObject.checkType(l, 3, out c);
      float d;
      SLua.LuaObject.checkType(l, 4, out d);
      a.UpdateAnim(b, c, d);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception f) {
      return SLua.LuaObject.error(l, f);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int SearchAttackTarget(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      System.Collections.Generic.List<SiegeArmyBehaviorBase> b;
      // The Lua value must already be a List of SiegeArmyBehaviorBase on the C# side; a plain Lua
      // table does not satisfy this check.
      SLua.LuaObject.checkType<System.Collections.Generic.List<SiegeArmyBehaviorBase>>(l, 2, out b);
      a.SearchAttackTarget(b);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception d) {
      return SLua.LuaObject.error(l, d);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int Attack(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      bool b;
      SLua.LuaObject.checkType(l, 2, out b);
      a.Attack(b);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception d) {
      return SLua.LuaObject.error(l, d);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int Celebrate(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      a.Celebrate();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int CancleCelebrate(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      a.CancleCelebrate();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int DamageHandler(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float b;
      // Four arguments in slots 2 to 5: float, Vector3, float, bool.
      SLua.LuaObject.checkType(l, 2, out b);
      UnityEngine.Vector3 c;
      SLua.LuaObject.checkType(l, 3, out c);
      float d;
      SLua.LuaObject.checkType(l, 4, out d);
      bool e;
      SLua.LuaObject.checkType(l, 5, out e);
      a.DamageHandler(b, c, d, e);
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception g) {
      return SLua.LuaObject.error(l, g);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int GetHitEffect(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      a.GetHitEffect();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int Dead(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      a.Dead();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int CustomUpdate(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      a.CustomUpdate();
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_isPriorAttack(System.IntPtr l) {
    try {
      // isPriorAttack is static, so no self is read; one Lua assignment changes the predicate for
      // every instance at once.
      System.Func<SiegeTroopBase, bool> a;
      int b = SLua.LuaDelegation.checkDelegate(l, 2, out a);
      // checkDelegate reports the operation: 0 replaces the delegate, 1 adds to it, 2 removes from
      // it. Any other code leaves the field unchanged but still reports success.
      if (b == 0)
        SiegeArmyBehaviorBase.isPriorAttack = a;
      else if (b == 1)
        SiegeArmyBehaviorBase.isPriorAttack += a;
      else if (b == 2)
        SiegeArmyBehaviorBase.isPriorAttack -= a;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (System.Exception d) {
      return SLua.LuaObject.error(l, d);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_onAttack(System.IntPtr l) {
    try {
      // onAttack belongs to each instance, so handlers set here affect only this unit.
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      System.Action<object, SiegeArmyBehaviorBase> b;
      int c = SLua.LuaDelegation.checkDelegate(l, 2, out b);
      if (c == 0)
        a.onAttack = b;
      else if (c == 1)
        a.onAttack += b;
      else if (c == 2)
        a.onAttack -= b;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      System.Action<object, SiegeArmyBehaviorBase> b;
      int c = SLua.LuaDelegation.checkDelegate(l, 2, out b);
      if (c == 0)
        a.onDead = b;
      else if (c == 1)
        a.onDead += b;
      else if (c == 2)
        a.onDead -= b;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      System.Action<object, SiegeArmyBehaviorBase> b;
      int c = SLua.LuaDelegation.checkDelegate(l, 2, out b);
      if (c == 0)
        a.onMoveEnd = b;
      else if (c == 1)
        a.onMoveEnd += b;
      else if (c == 2)
        a.onMoveEnd -= b;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      System.Action<object, SiegeArmyBehaviorBase, float> b;
      int c = SLua.LuaDelegation.checkDelegate(l, 2, out b);
      // onImpact also passes a float to its handlers, unlike the other event delegates.
      if (c == 0)
        a.onImpact = b;
      else if (c == 1)
        a.onImpact += b;
      else if (c == 2)
        a.onImpact -= b;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      System.Action<object, SiegeArmyBehaviorBase> b;
      int c = SLua.LuaDelegation.checkDelegate(l, 2, out b);
      if (c == 0)
        a.onImpactEnd = b;
      else if (c == 1)
        a.onImpactEnd += b;
      else if (c == 2)
        a.onImpactEnd -= b;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      System.Func<object, SiegeArmyBehaviorBase, bool, SiegeMotionType> b;
      int c = SLua.LuaDelegation.checkDelegate(l, 2, out b);
      // With several Func delegates combined through code 1, invoking the delegate yields only the
      // last handler's SiegeMotionType, so adding handlers here does not merge their results.
      if (c == 0)
        a.getAttackMotion = b;
      else if (c == 1)
        a.getAttackMotion += b;
      else if (c == 2)
        a.getAttackMotion -= b;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.isCanImpact);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_isCanImpact(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      bool v;
      SLua.LuaObject.checkType(l, 2, out v);
      a.isCanImpact = v;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.moveSpeedDampTime);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_moveSpeedDampTime(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float v;
      SLua.LuaObject.checkType(l, 2, out v);
      a.moveSpeedDampTime = v;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.tempMoveOffsetPos);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_tempMoveOffsetPos(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      UnityEngine.Vector3 v;
      SLua.LuaObject.checkType(l, 2, out v);
      a.tempMoveOffsetPos = v;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.minAttackDistance);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_minAttackDistance(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float v;
      SLua.LuaObject.checkType(l, 2, out v);
      a.minAttackDistance = v;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.maxAttackDistance);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_maxAttackDistance(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float v;
      SLua.LuaObject.checkType(l, 2, out v);
      a.maxAttackDistance = v;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.attackCD);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_attackCD(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float v;
      SLua.LuaObject.checkType(l, 2, out v);
      a.attackCD = v;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.parmSelf);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_parmSelf(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      object v;
      // Any Lua value is accepted and stored as object; the bridge does not check its type.
      SLua.LuaObject.checkType<object>(l, 2, out v);
      a.parmSelf = v;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.hitPos);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_hitPosOffset(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.hitPosOffset);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_attackTargetArmy(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      // A destroyed target can still arrive in Lua as a reference that is not nil.
      SLua.LuaObject.pushValue(l, a.attackTargetArmy);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_isDead(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.isDead);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_myTroop(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.myTroop);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_troopOffsetPos(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.troopOffsetPos);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_isIgnoreTimeScale(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.isIgnoreTimeScale);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_isIgnoreTimeScale(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      bool v;
      SLua.LuaObject.checkType(l, 2, out v);
      a.isIgnoreTimeScale = v;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.moviePlaySpeed);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int set_moviePlaySpeed(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float v;
      SLua.LuaObject.checkType(l, 2, out v);
      a.moviePlaySpeed = v;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      float v;
      SLua.LuaObject.checkType(l, 2, out v);
      a.maxMoveMovieSpeed = v;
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
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.shaderMotionControl);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  public static int get_myPos(System.IntPtr l) {
    try {
      SiegeArmyBehaviorBase a = (SiegeArmyBehaviorBase)SLua.LuaObject.checkSelf(l);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, a.myPos);
      return 2;
    }
    catch (System.Exception c) {
      return SLua.LuaObject.error(l, c);
    }
  }
  
  /// <summary>
  /// Registers every wrapper under the Lua type "SiegeArmyBehaviorBase". Methods are added first,
  /// then properties as name, getter, setter, instance flag.
  /// </summary>
  public static void reg(System.IntPtr l) {
    SLua.LuaObject.getTypeTable(l, "SiegeArmyBehaviorBase");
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
    // Passing false marks isPriorAttack as a static member, matching its static setter. With a
    // null getter, Lua can assign it but cannot read it.
    SLua.LuaObject.addMember(l, "isPriorAttack", null, set_isPriorAttack, false);
    // Event delegates have setters only, so Lua can attach or detach handlers but never read the
    // current invocation list.
    SLua.LuaObject.addMember(l, "onAttack", null, set_onAttack, true);
    SLua.LuaObject.addMember(l, "onDead", null, set_onDead, true);
    SLua.LuaObject.addMember(l, "onMoveEnd", null, set_onMoveEnd, true);
    SLua.LuaObject.addMember(l, "onImpact", null, set_onImpact, true);
    SLua.LuaObject.addMember(l, "onImpactEnd", null, set_onImpactEnd, true);
    SLua.LuaObject.addMember(l, "getAttackMotion", null, set_getAttackMotion, true);
    SLua.LuaObject.addMember(l, "isCanImpact", get_isCanImpact, set_isCanImpact, true);
    SLua.LuaObject.addMember(l, "moveSpeedDampTime", get_moveSpeedDampTime, set_moveSpeedDampTime, true);
    SLua.LuaObject.addMember(l, "tempMoveOffsetPos", get_tempMoveOffsetPos, set_tempMoveOffsetPos, true);
    SLua.LuaObject.addMember(l, "minAttackDistance", get_minAttackDistance, set_minAttackDistance, true);
    SLua.LuaObject.addMember(l, "maxAttackDistance", get_maxAttackDistance, set_maxAttackDistance, true);
    SLua.LuaObject.addMember(l, "attackCD", get_attackCD, set_attackCD, true);
    SLua.LuaObject.addMember(l, "parmSelf", get_parmSelf, set_parmSelf, true);
    // Members with a null setter are read-only from Lua; assigning to them from a script fails.
    SLua.LuaObject.addMember(l, "hitPos", get_hitPos, null, true);
    SLua.LuaObject.addMember(l, "hitPosOffset", get_hitPosOffset, null, true);
    SLua.LuaObject.addMember(l, "attackTargetArmy", get_attackTargetArmy, null, true);
    SLua.LuaObject.addMember(l, "isDead", get_isDead, null, true);
    SLua.LuaObject.addMember(l, "myTroop", get_myTroop, null, true);
    SLua.LuaObject.addMember(l, "troopOffsetPos", get_troopOffsetPos, null, true);
    SLua.LuaObject.addMember(l, "isIgnoreTimeScale", get_isIgnoreTimeScale, set_isIgnoreTimeScale, true);
    SLua.LuaObject.addMember(l, "moviePlaySpeed", get_moviePlaySpeed, set_moviePlaySpeed, true);
    // maxMoveMovieSpeed is write-only from Lua because no getter is registered.
    SLua.LuaObject.addMember(l, "maxMoveMovieSpeed", null, set_maxMoveMovieSpeed, true);
    SLua.LuaObject.addMember(l, "shaderMotionControl", get_shaderMotionControl, null, true);
    SLua.LuaObject.addMember(l, "myPos", get_myPos, null, true);
    // createTypeMetatable must run last, after every member has been added. It binds the
    // constructor and records ThreadMonoBehavior as the base type so inherited members resolve
    // through it.
    SLua.LuaObject.createTypeMetatable(l, constructor, typeof(SiegeArmyBehaviorBase), typeof(ThreadMonoBehavior));
  }
}
