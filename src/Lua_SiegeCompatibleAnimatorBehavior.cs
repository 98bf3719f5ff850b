/*
 * Exposes SiegeCompatibleAnimatorBehavior to Lua through SLua: each static method is a
 * native-callable wrapper that reads arguments off the Lua stack, forwards them to a C# instance,
 * and pushes results back. Every wrapper keeps the same protocol: the target object sits in stack
 * slot 1, arguments start at slot 2, a true success flag is pushed before any return value, and
 * the returned integer counts how many values were pushed. Exceptions are caught and handed to
 * error(l, e), so they become Lua errors instead of unwinding through native code. reg ties the
 * wrappers to Lua names, and scripts can only reach these members on a Lua state after reg has run
 * on it.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

/// <summary>
/// The class keeps no state of its own; each wrapper finds its target through checkSelf on every
/// call, so one registration serves any number of instances.
/// </summary>
public class Lua_SiegeCompatibleAnimatorBehavior : LuaObject
{

    /// <summary>
    /// MonoPInvokeCallback marks the static method so it can be handed to native Lua as a C
    /// function pointer in ahead-of-time compiled builds, where an unmarked method cannot be called
    /// back from native code.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            // The stack is never read here, so any arguments Lua passes to the constructor are
            // ignored.
            SiegeCompatibleAnimatorBehavior o = new SiegeCompatibleAnimatorBehavior();
            // The success flag comes first and the new object second, giving two results; the SLua
            // calling side reads the flag before taking the value.
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            // error turns the exception into a Lua error and its count is returned directly, so no
            // C# exception crosses back into the native caller.
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetMotionInCallBack(IntPtr l)
    {
        try
        {
            // checkSelf reads slot 1, which a colon call such as obj:SetMotionInCallBack(t, f)
            // fills implicitly; if that object is some other type, the cast throws
            // InvalidCastException and the catch reports it to Lua.
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            SiegeMotionType a1;
            // checkEnum converts the Lua value at slot 2 into a SiegeMotionType, the first
            // argument of the C# method.
            checkEnum(l, 2, out a1);
            System.Action<System.Object, SiegeArmyBehaviorBase> a2;
            // checkDelegate wraps the Lua function at slot 3 as an Action taking an object and a
            // SiegeArmyBehaviorBase, so C# code holding the delegate can later call back into that
            // Lua function.
            LuaDelegation.checkDelegate(l, 3, out a2);
            self.SetMotionInCallBack(a1, a2);
            // The C# method returns nothing, so only the success flag is pushed and the count is
            // 1.
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetMotionOutCallBack(IntPtr l)
    {
        try
        {
            // Same argument layout as SetMotionInCallBack: self in slot 1, motion type in slot 2,
            // Lua function in slot 3; only the receiving C# method differs.
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            SiegeMotionType a1;
            checkEnum(l, 2, out a1);
            System.Action<System.Object, SiegeArmyBehaviorBase> a2;
            // The Lua function becomes a delegate with the same signature as the one used by the
            // in-callback wrapper, so one Lua handler can be passed to both.
            LuaDelegation.checkDelegate(l, 3, out a2);
            self.SetMotionOutCallBack(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int CustomUpdate(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            // Nothing beyond slot 1 is read, so extra Lua arguments are ignored; the work is done
            // entirely by the C# instance.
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
    static public int GetHitEffect(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            // Whatever the C# call produces is not pushed; Lua receives only the success flag, so
            // the count is 1.
            self.GetHitEffect();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int UpdateAnim(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            SiegeMotionType a1;
            // Arguments are read in fixed order: motion type at slot 2, a boolean at slot 3 and a
            // float at slot 4; for example obj:UpdateAnim(t, true, 1.5) gives a1 = t, a2 = true
            // and a3 = 1.5f.
            checkEnum(l, 2, out a1);
            System.Boolean a2;
            checkType(l, 3, out a2);
            System.Single a3;
            checkType(l, 4, out a3);
            // All three values reach the C# method exactly as read, with no defaults filled in for
            // missing slots by this wrapper.
            self.UpdateAnim(a1, a2, a3);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Light(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            System.Boolean a1;
            // The single boolean at slot 2 is passed straight through to Light.
            checkType(l, 2, out a1);
            self.Light(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ChangeLayer(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            System.Int32 a1;
            // The Int32 read from slot 2 is handed to ChangeLayer without any range check in this
            // wrapper.
            checkType(l, 2, out a1);
            self.ChangeLayer(a1);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int StopMove(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            // Takes no arguments beyond self and pushes only the success flag.
            self.StopMove();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_audios(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // Getters push the flag and then the current value and return 2; the setters below
            // push only the flag and return 1.
            pushValue(l, self.audios);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_audios(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            UnityEngine.AudioClip[] v;
            // checkArray reads slot 2 as an AudioClip array; the assignment replaces the whole
            // array reference rather than changing individual elements of the old one.
            checkArray(l, 2, out v);
            self.audios = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_deadDirAngle(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // The float is pushed to Lua as a number after the success flag.
            pushValue(l, self.deadDirAngle);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_deadDirAngle(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            System.Single v;
            // The angle is stored exactly as given; no clamping or unit conversion happens on this
            // path.
            checkType(l, 2, out v);
            self.deadDirAngle = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_deadFlyDistance(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // Returns the current distance as the second of two results.
            pushValue(l, self.deadFlyDistance);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_deadFlyDistance(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            System.Single v;
            // Any float is accepted, including zero or negative values; nothing here limits the
            // range.
            checkType(l, 2, out v);
            self.deadFlyDistance = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_deadDownYPos(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // Same getter layout: flag first, then the stored float.
            pushValue(l, self.deadDownYPos);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_deadDownYPos(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            System.Single v;
            // The Y value from slot 2 overwrites the field with no validation.
            checkType(l, 2, out v);
            self.deadDownYPos = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_deadDestoryTime(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // The Lua name keeps the C# spelling deadDestoryTime, so scripts must read it under
            // that exact name.
            pushValue(l, self.deadDestoryTime);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_deadDestoryTime(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            System.Single v;
            // The time value is stored unchanged; how it is used is decided by the C# instance.
            checkType(l, 2, out v);
            self.deadDestoryTime = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isAutoRotation(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // The boolean is pushed as a Lua boolean after the flag.
            pushValue(l, self.isAutoRotation);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isAutoRotation(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            System.Boolean v;
            // checkType reads slot 2 as a boolean before it is stored.
            checkType(l, 2, out v);
            self.isAutoRotation = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isReverseDir(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // Getter for the direction flag, following the two-result layout.
            pushValue(l, self.isReverseDir);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isReverseDir(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            System.Boolean v;
            // The boolean from slot 2 replaces the current value directly.
            checkType(l, 2, out v);
            self.isReverseDir = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_hitShaderColorName(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // The stored name is pushed back to Lua as a string.
            pushValue(l, self.hitShaderColorName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_hitShaderColorName(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            System.String v;
            // The string is stored as given; nothing here checks that any shader actually has a
            // property with this name.
            checkType(l, 2, out v);
            self.hitShaderColorName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_receiveLightShaderName(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // Returns the stored name as the second result.
            pushValue(l, self.receiveLightShaderName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_receiveLightShaderName(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            System.String v;
            // Like hitShaderColorName, the string is assigned without any lookup or validation.
            checkType(l, 2, out v);
            self.receiveLightShaderName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_hitEffectTime(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // Pushes the stored time as a Lua number.
            pushValue(l, self.hitEffectTime);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_hitEffectTime(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            System.Single v;
            // The float from slot 2 replaces the stored time; no lower bound is applied here.
            checkType(l, 2, out v);
            self.hitEffectTime = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_hitColor(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // Color is a struct, so Lua receives a copy; changing that copy in Lua does not alter
            // the instance until set_hitColor is called.
            pushValue(l, self.hitColor);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_hitColor(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            UnityEngine.Color v;
            // checkType builds a Color from slot 2 and the whole struct is copied into the field.
            checkType(l, 2, out v);
            self.hitColor = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_lookAtTarget(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // Vector3 is a struct, so the pushed value is a snapshot of the current target point.
            pushValue(l, self.lookAtTarget);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_lookAtTarget(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            UnityEngine.Vector3 v;
            // A Vector3 from slot 2 replaces the whole point; Lua cannot change one component in
            // place through this member.
            checkType(l, 2, out v);
            self.lookAtTarget = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get__anims(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // Pushes the Animator array itself after the flag.
            pushValue(l, self._anims);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set__anims(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            UnityEngine.Animator[] v;
            // The array from slot 2 replaces the previous array reference as a whole.
            checkArray(l, 2, out v);
            self._anims = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isIgnoreTimeScale(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // Returns the boolean as the second result.
            pushValue(l, self.isIgnoreTimeScale);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isIgnoreTimeScale(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            System.Boolean v;
            // The boolean from slot 2 is assigned directly.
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
    static public int get_moviePlaySpeed(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            pushValue(l, true);
            // Pushes the current speed value as a Lua number.
            pushValue(l, self.moviePlaySpeed);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_moviePlaySpeed(IntPtr l)
    {
        try
        {
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            System.Single v;
            // Any float is accepted, including zero or negative speeds; nothing here clamps it.
            checkType(l, 2, out v);
            self.moviePlaySpeed = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_maxMoveMovieSpeed(IntPtr l)
    {
        try
        {
            // This member has only a setter: reg passes null for its getter, so Lua can assign
            // maxMoveMovieSpeed but no getter exists to read it back.
            SiegeCompatibleAnimatorBehavior self = (SiegeCompatibleAnimatorBehavior)checkSelf(l);
            System.Single v;
            checkType(l, 2, out v);
            self.maxMoveMovieSpeed = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    /// <summary>
    /// Builds the Lua-side type: getTypeTable opens the table named
    /// SiegeCompatibleAnimatorBehavior, each addMember fills that open table, and
    /// createTypeMetatable finishes it, so every addMember call must stay between the first and
    /// last steps.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "SiegeCompatibleAnimatorBehavior");
        // Method entries map a Lua name to its wrapper, using the same spelling as the C# member.
        addMember(l, SetMotionInCallBack, "SetMotionInCallBack");
        addMember(l, SetMotionOutCallBack, "SetMotionOutCallBack");
        addMember(l, CustomUpdate, "CustomUpdate");
        addMember(l, GetHitEffect, "GetHitEffect");
        addMember(l, UpdateAnim, "UpdateAnim");
        addMember(l, Light, "Light");
        addMember(l, ChangeLayer, "ChangeLayer");
        addMember(l, StopMove, "StopMove");
        // Property entries pair a getter and a setter under one name; the trailing true registers
        // them as instance members, reached through an object rather than through the type.
        addMember(l, "audios", get_audios, set_audios, true);
        addMember(l, "deadDirAngle", get_deadDirAngle, set_deadDirAngle, true);
        addMember(l, "deadFlyDistance", get_deadFlyDistance, set_deadFlyDistance, true);
        addMember(l, "deadDownYPos", get_deadDownYPos, set_deadDownYPos, true);
        // The odd spelling is part of the Lua-visible name, and scripts must match it exactly.
        addMember(l, "deadDestoryTime", get_deadDestoryTime, set_deadDestoryTime, true);
        addMember(l, "isAutoRotation", get_isAutoRotation, set_isAutoRotation, true);
        addMember(l, "isReverseDir", get_isReverseDir, set_isReverseDir, true);
        addMember(l, "hitShaderColorName", get_hitShaderColorName, set_hitShaderColorName, true);
        addMember(l, "receiveLightShaderName", get_receiveLightShaderName, set_receiveLightShaderName, true);
        addMember(l, "hitEffectTime", get_hitEffectTime, set_hitEffectTime, true);
        addMember(l, "hitColor", get_hitColor, set_hitColor, true);
        addMember(l, "lookAtTarget", get_lookAtTarget, set_lookAtTarget, true);
        // The leading underscore is kept, so Lua reads and writes this member as _anims.
        addMember(l, "_anims", get__anims, set__anims, true);
        addMember(l, "isIgnoreTimeScale", get_isIgnoreTimeScale, set_isIgnoreTimeScale, true);
        addMember(l, "moviePlaySpeed", get_moviePlaySpeed, set_moviePlaySpeed, true);
        // null takes the getter's place, which leaves this property write-only from Lua.
        addMember(l, "maxMoveMovieSpeed", null, set_maxMoveMovieSpeed, true);
        // Supplies the constructor wrapper for creating objects from Lua and names
        // SiegeArmyBehaviorBase as the parent type, so lookups for members not registered here can
        // fall back to the base type's bindings.
        createTypeMetatable(l, constructor, typeof(SiegeCompatibleAnimatorBehavior), typeof(SiegeArmyBehaviorBase));
    }
}
