/*
 * Exposes a SiegeSimpleAnimatorControl component to Lua. reg registers seven methods, read-write
 * accessors for most public fields, a write-only onMoveEnd delegate and a read-only curMotionName.
 * Every callback first takes the component from stack slot 1 with checkSelf, so script arguments
 * start at slot 2. Those arguments are converted with checkType, checkEnum, checkArray or
 * LuaDelegation.checkDelegate and then forwarded to the component. On success true is pushed as a
 * status flag, followed by any return value, and exceptions are reported back to Lua through
 * error(l, e).
 */
using System;
using SLua;
using LuaInterface;

public class Lua_SiegeSimpleAnimatorControl : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int StartUp(IntPtr l) {
        try {
            // The cast throws if slot 1 holds some other type, and the catch turns that into a Lua
            // error instead of letting it escape.
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            self.StartUp();
            // StartUp returns nothing, so the success flag is the only value and the count is 1.
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Shutdown(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            self.Shutdown();
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int PlayerMotion(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            SiegeMotionType motion;
            // Slot 2 must convert to a SiegeMotionType value and slot 3 to the isLoop bool before
            // PlayerMotion runs.
            checkEnum(l, 2, out motion);
            bool isLoop;
            checkType(l, 3, out isLoop);
            self.PlayerMotion(motion, isLoop);
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetMotionInCallBack(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            SiegeMotionType motion;
            checkEnum(l, 2, out motion);
            Action<UnityEngine.GameObject> callBack;
            // The op value from checkDelegate is ignored here, so the converted callBack goes to
            // SetMotionInCallBack as is, with no replace, add or remove choice made in this
            // wrapper.
            LuaDelegation.checkDelegate(l, 3, out callBack);
            self.SetMotionInCallBack(motion, callBack);
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetMotionOutCallBack(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            SiegeMotionType motion;
            checkEnum(l, 2, out motion);
            Action<UnityEngine.GameObject> callBack;
            // As with the in callback, only the delegate is passed on; how it is stored for the
            // motion is left to SetMotionOutCallBack.
            LuaDelegation.checkDelegate(l, 3, out callBack);
            self.SetMotionOutCallBack(motion, callBack);
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int MoveTo(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            UnityEngine.Vector3 target;
            // Slot 2 is converted into a UnityEngine.Vector3 target.
            checkType(l, 2, out target);
            bool ret = self.MoveTo(target);
            pushValue(l, true);
            // The bool result comes after the flag, so a refused move gives Lua true, false: the
            // first value only says the call completed without an exception.
            pushValue(l, ret);
            return 2;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int StopMove(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            // StopMove takes no arguments beyond the instance.
            self.StopMove();
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_audios(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            pushValue(l, true);
            // The audios field is pushed as the second value after the success flag; getters
            // always return 2.
            pushValue(l, self.audios);
            return 2;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_audios(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            UnityEngine.AudioClip[] v;
            // checkArray converts the Lua value in slot 2 into an AudioClip array, and the
            // assignment replaces the whole field rather than single elements.
            checkArray(l, 2, out v);
            self.audios = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_parmSelf(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.parmSelf);
            return 2;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_parmSelf(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            object v;
            // Because parmSelf is typed object, checkType accepts any Lua value here and stores it
            // unchanged in type.
            checkType(l, 2, out v);
            self.parmSelf = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_onMoveEnd(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            Action<object, SiegeSimpleAnimatorControl> v;
            // onMoveEnd uses the same op rule as the other delegate setters: 0 replaces, 1 adds, 2
            // removes, and any other value changes nothing but still returns true.
            int op = LuaDelegation.checkDelegate(l, 2, out v);
            if(op == 0) self.onMoveEnd = v;
            else if(op == 1) self.onMoveEnd += v;
            else if(op == 2) self.onMoveEnd -= v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_maxMoveMovieSpeed(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.maxMoveMovieSpeed);
            return 2;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_maxMoveMovieSpeed(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            float v;
            // A Lua number is converted to float here and stored in maxMoveMovieSpeed.
            checkType(l, 2, out v);
            self.maxMoveMovieSpeed = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_normalMoveMovieSpeed(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.normalMoveMovieSpeed);
            return 2;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_normalMoveMovieSpeed(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            float v;
            // normalMoveMovieSpeed is set the same way as maxMoveMovieSpeed.
            checkType(l, 2, out v);
            self.normalMoveMovieSpeed = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_moveSpeedDampTime(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.moveSpeedDampTime);
            return 2;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_moveSpeedDampTime(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            float v;
            // moveSpeedDampTime is a float and is set from slot 2 like the speed fields.
            checkType(l, 2, out v);
            self.moveSpeedDampTime = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get__anims(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self._anims);
            return 2;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set__anims(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            UnityEngine.Animator[] v;
            // The Animator array from slot 2 replaces the _anims field outright.
            checkArray(l, 2, out v);
            self._anims = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isIgnoreTimeScale(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isIgnoreTimeScale);
            return 2;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isIgnoreTimeScale(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            bool v;
            // Slot 2 must convert to a bool before isIgnoreTimeScale is changed.
            checkType(l, 2, out v);
            self.isIgnoreTimeScale = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_curMotionName(IntPtr l) {
        try {
            SiegeSimpleAnimatorControl self = (SiegeSimpleAnimatorControl)checkSelf(l);
            pushValue(l, true);
            // curMotionName has only this getter; reg gives it no setter.
            pushValue(l, self.curMotionName);
            return 2;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    /// <summary>
    /// Registers every callback under the name scripts use; property entries pair a getter and a
    /// setter, and null in either slot leaves that direction unregistered.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l, "SiegeSimpleAnimatorControl");
        addMember(l, StartUp, "StartUp");
        addMember(l, Shutdown, "Shutdown");
        addMember(l, PlayerMotion, "PlayerMotion");
        addMember(l, SetMotionInCallBack, "SetMotionInCallBack");
        addMember(l, SetMotionOutCallBack, "SetMotionOutCallBack");
        addMember(l, MoveTo, "MoveTo");
        addMember(l, StopMove, "StopMove");
        addMember(l, "audios", get_audios, set_audios, true);
        addMember(l, "parmSelf", get_parmSelf, set_parmSelf, true);
        // The null getter makes onMoveEnd assign-only from Lua.
        addMember(l, "onMoveEnd", null, set_onMoveEnd, true);
        addMember(l, "maxMoveMovieSpeed", get_maxMoveMovieSpeed, set_maxMoveMovieSpeed, true);
        addMember(l, "normalMoveMovieSpeed", get_normalMoveMovieSpeed, set_normalMoveMovieSpeed, true);
        addMember(l, "moveSpeedDampTime", get_moveSpeedDampTime, set_moveSpeedDampTime, true);
        addMember(l, "_anims", get__anims, set__anims, true);
        addMember(l, "isIgnoreTimeScale", get_isIgnoreTimeScale, set_isIgnoreTimeScale, true);
        // The null setter leaves curMotionName readable but not assignable from Lua.
        addMember(l, "curMotionName", get_curMotionName, null, true);
        // No constructor is passed, and MonoBehaviour is named as the base type for this
        // metatable.
        createTypeMetatable(l, null, typeof(SiegeSimpleAnimatorControl), typeof(UnityEngine.MonoBehaviour));
    }
}
