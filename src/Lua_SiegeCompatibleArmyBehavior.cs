/*
 * Exposes SiegeCompatibleArmyBehavior to Lua through SLua. Each static function reads its
 * arguments from the Lua stack at l, calls the matching C# method or touches the matching field,
 * and answers on the same stack. Each function first pushes true as a success flag, then pushes
 * any result, and returns the number of values it pushed. Exceptions are caught and handed to
 * error(l, e), so they reach Lua as an error result instead of leaving through native code. reg
 * builds the type table that binds each Lua name to these functions, and it has to run before Lua
 * can use the type.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

/// <summary>
/// Holds no state of its own: every function works only on the stack it receives and on the object
/// found there.
/// </summary>
public class Lua_SiegeCompatibleArmyBehavior : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback lets this static method be passed to native Lua code as a LuaCSFunction
    /// pointer under AOT builds such as IL2CPP. Every entry point below carries it for the same
    /// reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // The instance is built with new, and no arguments are read from the stack, so any
            // arguments Lua passes to the constructor are ignored.
            SiegeCompatibleArmyBehavior behavior = new SiegeCompatibleArmyBehavior();
            // Two values go back: the success flag first and the new instance second, which is why
            // this returns 2.
            pushValue(l, true);
            pushValue(l, behavior);
            return 2;
        }
        catch (Exception e)
        {
            // A failure during construction becomes a Lua-side error here instead of unwinding
            // across the native boundary.
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int UpdateShaderName(IntPtr l)
    {
        try
        {
            // checkSelf reads the receiver from stack slot 1. If Lua passed some other object, the
            // cast throws InvalidCastException, and the catch turns it into a Lua error.
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            self.UpdateShaderName();
            // Void methods push only the success flag, so they return 1.
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetMotionInCallBack(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            SiegeMotionType type;
            // Arguments start at slot 2 because slot 1 holds self: slot 2 is the motion type and
            // slot 3 is the callback.
            checkEnum<SiegeMotionType>(l, 2, out type);
            Action<object, SiegeArmyBehaviorBase> action;
            // checkDelegate converts the Lua function at slot 3 into an Action<object,
            // SiegeArmyBehaviorBase> that the C# side can add to its delegate chain.
            LuaDelegation.checkDelegate(l, 3, out action);
            // The C# method returns silently for types outside its allowed flags, so Lua still
            // receives true when nothing was registered.
            self.SetMotionInCallBack(type, action);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int SetMotionOutCallBack(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            SiegeMotionType type;
            // Same layout as SetMotionInCallBack: slot 2 holds the type and slot 3 the Lua
            // function, and the delegate goes into the motion-out chain instead.
            checkEnum<SiegeMotionType>(l, 2, out type);
            Action<object, SiegeArmyBehaviorBase> action;
            LuaDelegation.checkDelegate(l, 3, out action);
            self.SetMotionOutCallBack(type, action);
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
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            // The C# method only reorients the transform, and only when isAutoRotation is set, so
            // this call does nothing visible otherwise.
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
    public static int GetHitEffect(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            // GetHitEffect returns nothing, so only the success flag comes back even when the
            // effect was not set up.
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
    public static int UpdateAnim(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            SiegeMotionType motionType;
            // Lua must pass the motion type, the repeat flag and the length in exactly this order,
            // at slots 2, 3 and 4.
            checkEnum<SiegeMotionType>(l, 2, out motionType);
            bool isRepeat;
            checkType(l, 3, out isRepeat);
            float length;
            checkType(l, 4, out length);
            self.UpdateAnim(motionType, isRepeat, length);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Light(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            bool isLight;
            // true shows and false hides every cached renderer, Spine ones included. The C# method
            // walks arrays that are filled in Start.
            checkType(l, 2, out isLight);
            self.Light(isLight);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int ChangeLayer(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            int layer;
            // The layer is read as an int from slot 2 and passed on unchanged.
            checkType(l, 2, out layer);
            self.ChangeLayer(layer);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int StopMove(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            // The C# side does nothing until the behaviour is ready and a move animation is
            // running, yet Lua still gets true.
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
    public static int get_audios(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            // Getters push the flag and then the value, so they return 2.
            pushValue(l, true);
            pushValue(l, self.audios);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_audios(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            AudioClip[] value;
            // checkArray reads the value at slot 2 as an AudioClip array, and the assignment
            // replaces the whole field instead of merging with it.
            checkArray<AudioClip>(l, 2, out value);
            self.audios = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_deadDirAngle(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            pushValue(l, true);
            // The angle is in degrees: OnMotionInCallBack rotates world forward by it around the
            // up axis when a non-looping death starts.
            pushValue(l, self.deadDirAngle);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_deadDirAngle(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            float value;
            // A new value affects only deaths that start afterwards, because the angle is read
            // when the Dead motion begins.
            checkType(l, 2, out value);
            self.deadDirAngle = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_deadFlyDistance(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            pushValue(l, true);
            // Read by the death flight in OnMotionInCallBack, which multiplies the flight offset
            // by it.
            pushValue(l, self.deadFlyDistance);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_deadFlyDistance(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            float value;
            checkType(l, 2, out value);
            self.deadFlyDistance = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_deadDownYPos(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.deadDownYPos);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_deadDownYPos(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            float value;
            checkType(l, 2, out value);
            self.deadDownYPos = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_deadDestoryTime(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.deadDestoryTime);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_deadDestoryTime(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            float value;
            checkType(l, 2, out value);
            self.deadDestoryTime = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_isAutoRotation(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            pushValue(l, true);
            // CustomUpdate checks this flag on every call, so a change takes effect on its next
            // call.
            pushValue(l, self.isAutoRotation);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_isAutoRotation(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            bool value;
            checkType(l, 2, out value);
            self.isAutoRotation = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_isReverseDir(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            pushValue(l, true);
            // Flips the facing in CustomUpdate and flips the sign of direction in the death
            // offset.
            pushValue(l, self.isReverseDir);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_isReverseDir(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            bool value;
            checkType(l, 2, out value);
            self.isReverseDir = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_hitShaderColorName(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            pushValue(l, true);
            // Once UpdateShaderName or GetHitEffect has marked itself ready, changing this name no
            // longer reaches either of them, because neither readiness flag is ever reset.
            pushValue(l, self.hitShaderColorName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_hitShaderColorName(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            string value;
            checkType(l, 2, out value);
            self.hitShaderColorName = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_receiveLightShaderName(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            pushValue(l, true);
            // An empty value stops UpdateShaderName from checking materials and stops GetHitEffect
            // from building the effect.
            pushValue(l, self.receiveLightShaderName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_receiveLightShaderName(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            string value;
            checkType(l, 2, out value);
            // Same readiness rule as hitShaderColorName: only changes made before the first
            // successful setup take effect.
            self.receiveLightShaderName = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_hitEffectTime(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            pushValue(l, true);
            // Passed to SiegeHitEffects.MakeHitEffect only on the first call where setup succeeds.
            pushValue(l, self.hitEffectTime);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_hitEffectTime(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            float value;
            checkType(l, 2, out value);
            self.hitEffectTime = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_hitColor(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.hitColor);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_hitColor(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            Color value;
            // Read as a UnityEngine.Color from slot 2. Like hitEffectTime, it is passed to the
            // effect only during its one-time setup.
            checkType(l, 2, out value);
            self.hitColor = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_lookAtTarget(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.lookAtTarget);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_lookAtTarget(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            Vector3 value;
            // Read as a Vector3 from slot 2 and stored as is.
            checkType(l, 2, out value);
            self.lookAtTarget = value;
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
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            pushValue(l, true);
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
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            bool value;
            checkType(l, 2, out value);
            // Also captured only by the one-time hit-effect setup in GetHitEffect.
            self.isIgnoreTimeScale = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_moviePlaySpeed(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            pushValue(l, true);
            // Multiplies every speed that UpdateAnim sets except its default case, so a value of 0
            // gives speed 0 for every known motion type.
            pushValue(l, self.moviePlaySpeed);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_moviePlaySpeed(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            float value;
            checkType(l, 2, out value);
            self.moviePlaySpeed = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_maxMoveMovieSpeed(IntPtr l)
    {
        try
        {
            SiegeCompatibleArmyBehavior self = (SiegeCompatibleArmyBehavior)checkSelf(l);
            float value;
            checkType(l, 2, out value);
            // Setter only: the C# getter is private, so no get_ function exists for this property.
            self.maxMoveMovieSpeed = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        // getTypeTable opens the table that the following addMember calls fill, and
        // createTypeMetatable finishes it, so new members must be added between the two calls.
        getTypeTable(l, "SiegeCompatibleArmyBehavior");
        // Methods are bound by the string given here, which is the name Lua must call.
        addMember(l, UpdateShaderName, "UpdateShaderName");
        addMember(l, SetMotionInCallBack, "SetMotionInCallBack");
        addMember(l, SetMotionOutCallBack, "SetMotionOutCallBack");
        addMember(l, CustomUpdate, "CustomUpdate");
        addMember(l, GetHitEffect, "GetHitEffect");
        addMember(l, UpdateAnim, "UpdateAnim");
        addMember(l, Light, "Light");
        addMember(l, ChangeLayer, "ChangeLayer");
        addMember(l, StopMove, "StopMove");
        // Each field binding pairs a getter and a setter under one Lua name.
        addMember(l, "audios", get_audios, set_audios, true);
        addMember(l, "deadDirAngle", get_deadDirAngle, set_deadDirAngle, true);
        addMember(l, "deadFlyDistance", get_deadFlyDistance, set_deadFlyDistance, true);
        addMember(l, "deadDownYPos", get_deadDownYPos, set_deadDownYPos, true);
        addMember(l, "deadDestoryTime", get_deadDestoryTime, set_deadDestoryTime, true);
        addMember(l, "isAutoRotation", get_isAutoRotation, set_isAutoRotation, true);
        addMember(l, "isReverseDir", get_isReverseDir, set_isReverseDir, true);
        addMember(l, "hitShaderColorName", get_hitShaderColorName, set_hitShaderColorName, true);
        addMember(l, "receiveLightShaderName", get_receiveLightShaderName, set_receiveLightShaderName, true);
        addMember(l, "hitEffectTime", get_hitEffectTime, set_hitEffectTime, true);
        addMember(l, "hitColor", get_hitColor, set_hitColor, true);
        addMember(l, "lookAtTarget", get_lookAtTarget, set_lookAtTarget, true);
        addMember(l, "isIgnoreTimeScale", get_isIgnoreTimeScale, set_isIgnoreTimeScale, true);
        addMember(l, "moviePlaySpeed", get_moviePlaySpeed, set_moviePlaySpeed, true);
        // The null getter makes maxMoveMovieSpeed write-only from Lua.
        addMember(l, "maxMoveMovieSpeed", null, set_maxMoveMovieSpeed, true);
        // Supplies constructor as the Lua-side constructor and names SiegeArmyBehaviorBase as the
        // base type of this table.
        createTypeMetatable(l, constructor, typeof(SiegeCompatibleArmyBehavior), typeof(SiegeArmyBehaviorBase));
    }
}
