/*
 * Exposes SiegeBulletBase to Lua through SLua. Each static wrapper reads its arguments off the Lua
 * stack, calls the matching member or static method of SiegeBulletBase, and pushes the results
 * back. Every wrapper returns the number of values it pushed: true first as a success flag, then
 * any return value. An exception is turned into a Lua error by error(l, e) rather than escaping
 * into native code. Instance wrappers take the bullet itself from stack slot 1 via checkSelf, so
 * their arguments start at slot 2; the _s wrappers have no self and start at slot 1. reg binds all
 * wrappers to their Lua names.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
public class Lua_SiegeBulletBase : LuaObject
{
    /// <summary>
    /// Lua calls this to construct a SiegeBulletBase. It creates the instance with new rather than
    /// through a GameObject, and returns two values: the success flag, then the new object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            SiegeBulletBase o = new SiegeBulletBase();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int ReadyShot(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            // Slot 1 is the bullet; slots 2 to 4 are the target army, the source transform and the
            // target transform, in the order SiegeBulletBase.ReadyShot takes them.
            SiegeArmyBehaviorBase attackTarget;
            checkType(l, 2, out attackTarget);
            Transform srcTF;
            checkType(l, 3, out srcTF);
            Transform tarTF;
            checkType(l, 4, out tarTF);
            // Only the success flag is returned because ReadyShot is void. The flight starts here
            // and is then advanced by calls to CustomUpdate.
            self.ReadyShot(attackTarget, srcTF, tarTF);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Init(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            // Slots 2 to 5 hold the attacking army, the world position where the bullet appears,
            // the owning troop and the tail flag. The troop becomes the bullet's myTroop.
            SiegeArmyBehaviorBase attackArmy;
            checkType(l, 2, out attackArmy);
            Vector3 broadcastPos;
            checkType(l, 3, out broadcastPos);
            SiegeTroopBase troop;
            checkType(l, 4, out troop);
            bool isTail;
            checkType(l, 5, out isTail);
            // Call this before ReadyShot on the same bullet, because ReadyShot adds the bullet to
            // its troop's list only when myTroop, which Init sets, is not null.
            self.Init(attackArmy, broadcastPos, troop, isTail);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Recycle(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            // Removes the bullet from its troop's list, stops flight and tweens, and runs
            // onRecycleHandler. Returning the bullet to BulletPool is done separately by
            // RecycleBullet_s.
            self.Recycle();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int CustomUpdate(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            // Advances the flight by one frame. It has to be called every frame while the bullet
            // flies, since this wrapper does nothing to drive it.
            self.CustomUpdate();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int ClearBuff_s(IntPtr l)
    {
        try
        {
            // Takes no arguments and releases the pool entries keyed by the names of
            // AttackTimes.One through AttackTimes.Three.
            SiegeBulletBase.ClearBuff();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int AddBulletSrc_s(IntPtr l)
    {
        try
        {
            SiegeBulletBase bulletSrc;
            // The bullet template is in slot 1 and an integer in slot 2. The integer is cast to
            // AttackTimes and the member's name becomes the pool key, so the value of
            // AttackTimes.One stores under "One". An integer that matches no member is keyed by
            // its digits.
            checkType(l, 1, out bulletSrc);
            int attackTimes;
            checkType(l, 2, out attackTimes);
            SiegeBulletBase.AddBulletSrc(bulletSrc, attackTimes);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetBullet_s(IntPtr l)
    {
        try
        {
            // The pool key is read as a string, not as the integer AddBulletSrc_s takes. Lua must
            // therefore pass the enum member name, such as "One", for the lookup to hit the
            // entries buffered there.
            string attackTimes;
            checkType(l, 1, out attackTimes);
            SiegeBulletBase ret = SiegeBulletBase.GetBullet(attackTimes);
            // Pushes the flag and then the bullet the pool returned, giving two results.
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RecycleBullet_s(IntPtr l)
    {
        try
        {
            // Hands the bullet in slot 1 back to BulletPool. CustomUpdate already does the same on
            // its own when a flight lands.
            SiegeBulletBase bullet;
            checkType(l, 1, out bullet);
            SiegeBulletBase.RecycleBullet(bullet);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_tail(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            pushValue(l, true);
            // tail is the MeshFilter whose GameObject CustomUpdate shows during the early part of
            // a flight, depending on isTail and tailTimePercent.
            pushValue(l, self.tail);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_tail(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            MeshFilter v;
            checkType(l, 2, out v);
            self.tail = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_bulletType(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            pushValue(l, true);
            // bulletType reads and writes the string property directly, with no check on the
            // value.
            pushValue(l, self.bulletType);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_bulletType(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.bulletType = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_gravity(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            pushValue(l, true);
            // gravity (default 60) sets both the flight time and the arc height. At a distance of
            // 30 it gives sqrt(2 * 30 / 60) = 1 second. The flight time is fixed when ReadyShot
            // runs, but the arc height uses the current value on every frame.
            pushValue(l, self.gravity);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_gravity(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            self.gravity = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_flyTimeDamp(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            pushValue(l, true);
            // flyTimeDamp is added in seconds to each flight time in ReadyShot. In the 1 second
            // example above, 0.5 gives a 1.5 second flight and a higher arc.
            pushValue(l, self.flyTimeDamp);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_flyTimeDamp(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            self.flyTimeDamp = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_onReadyHandler(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            Action v;
            // checkDelegate reports what the Lua side asked for: op 0 replaces the handler with v,
            // 1 adds v to it, and 2 removes v. Any other op leaves the handler unchanged.
            int op = LuaDelegation.checkDelegate(l, 2, out v);
            if (op == 0) self.onReadyHandler = v;
            else if (op == 1) self.onReadyHandler += v;
            else if (op == 2) self.onReadyHandler -= v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_onDamageHandler(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            Action v;
            // Uses the same assign, add or remove choice as onReadyHandler. This handler runs when
            // a flight ends on a target that is not dead.
            int op = LuaDelegation.checkDelegate(l, 2, out v);
            if (op == 0) self.onDamageHandler = v;
            else if (op == 1) self.onDamageHandler += v;
            else if (op == 2) self.onDamageHandler -= v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_onUsedHandler(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            Action v;
            // Uses the same three-way choice. This handler runs at the end of Init.
            int op = LuaDelegation.checkDelegate(l, 2, out v);
            if (op == 0) self.onUsedHandler = v;
            else if (op == 1) self.onUsedHandler += v;
            else if (op == 2) self.onUsedHandler -= v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_onRecycleHandler(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            Action v;
            // Uses the same three-way choice. This handler runs at the end of Recycle.
            int op = LuaDelegation.checkDelegate(l, 2, out v);
            if (op == 0) self.onRecycleHandler = v;
            else if (op == 1) self.onRecycleHandler += v;
            else if (op == 2) self.onRecycleHandler -= v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_isIgnoreTimeScale(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            pushValue(l, true);
            // When true, CustomUpdate advances flights by unscaled delta time, so they keep moving
            // while Time.timeScale is 0. Recycle turns it back on, so a caller that wants scaled
            // time must clear it again after each recycle.
            pushValue(l, self.isIgnoreTimeScale);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_isIgnoreTimeScale(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            bool v;
            checkType(l, 2, out v);
            self.isIgnoreTimeScale = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_isTail(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            pushValue(l, true);
            // isTail only permits the tail to show. While it is false, CustomUpdate keeps the tail
            // hidden whatever tailTimePercent says.
            pushValue(l, self.isTail);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_isTail(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            bool v;
            checkType(l, 2, out v);
            self.isTail = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_tailTimePercent(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            pushValue(l, true);
            // tailTimePercent is the fraction of the flight during which the tail shows. A value
            // of 0.25 on a 2 second flight shows it for the first 0.5 seconds, and 1 keeps it on
            // until landing.
            pushValue(l, self.tailTimePercent);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_tailTimePercent(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            float v;
            checkType(l, 2, out v);
            self.tailTimePercent = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_attackTargetArmy(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            pushValue(l, true);
            // attackTargetArmy has a protected setter, so Lua gets only a getter. It holds the
            // attacking army after Init and the target after ReadyShot.
            pushValue(l, self.attackTargetArmy);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_attackTargetTroop(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            pushValue(l, true);
            // attackTargetTroop is attackTargetArmy when that is a SiegeTroopBase, and nil
            // otherwise, including when no army is set.
            pushValue(l, self.attackTargetTroop);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_myTroop(IntPtr l)
    {
        try
        {
            SiegeBulletBase self = (SiegeBulletBase)checkSelf(l);
            pushValue(l, true);
            // myTroop is read-only from Lua; only Init sets it.
            pushValue(l, self.myTroop);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    /// <summary>
    /// Binds the wrappers into the SiegeBulletBase type table. Methods are bound under their Lua
    /// names, and fields as name, getter and setter. A null getter makes the four handlers
    /// write-only from Lua, and a null setter makes the last three fields read-only.
    /// </summary>
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "SiegeBulletBase");
        addMember(l, ReadyShot, "ReadyShot");
        addMember(l, Init, "Init");
        addMember(l, Recycle, "Recycle");
        addMember(l, CustomUpdate, "CustomUpdate");
        addMember(l, ClearBuff_s, "ClearBuff_s");
        addMember(l, AddBulletSrc_s, "AddBulletSrc_s");
        addMember(l, GetBullet_s, "GetBullet_s");
        addMember(l, RecycleBullet_s, "RecycleBullet_s");
        addMember(l, "tail", get_tail, set_tail, true);
        addMember(l, "bulletType", get_bulletType, set_bulletType, true);
        addMember(l, "gravity", get_gravity, set_gravity, true);
        addMember(l, "flyTimeDamp", get_flyTimeDamp, set_flyTimeDamp, true);
        addMember(l, "onReadyHandler", null, set_onReadyHandler, true);
        addMember(l, "onDamageHandler", null, set_onDamageHandler, true);
        addMember(l, "onUsedHandler", null, set_onUsedHandler, true);
        addMember(l, "onRecycleHandler", null, set_onRecycleHandler, true);
        addMember(l, "isIgnoreTimeScale", get_isIgnoreTimeScale, set_isIgnoreTimeScale, true);
        addMember(l, "isTail", get_isTail, set_isTail, true);
        addMember(l, "tailTimePercent", get_tailTimePercent, set_tailTimePercent, true);
        addMember(l, "attackTargetArmy", get_attackTargetArmy, null, true);
        addMember(l, "attackTargetTroop", get_attackTargetTroop, null, true);
        addMember(l, "myTroop", get_myTroop, null, true);
        // Registers constructor as the Lua constructor and names ThreadMonoBehavior as the parent
        // type, which links this type's Lua table to the base type's bindings.
        createTypeMetatable(l, constructor, typeof(SiegeBulletBase), typeof(ThreadMonoBehavior));
    }
}
