/*
 * Lets Lua scripts attach handlers to the five video callbacks of a CustomMediaPlayerCtrl. Each
 * setter takes the instance from stack slot 1 and converts the Lua function in slot 2 into the
 * matching MediaPlayerCtrl delegate type through LuaDelegation.checkDelegate. It then replaces,
 * adds to or removes from the field according to the returned op. reg registers each callback with
 * a null getter, so scripts can only assign them, and links the metatable to
 * UnityEngine.MonoBehaviour as the base type.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_CustomMediaPlayerCtrl : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_OnResize(IntPtr l) {
        try {
            // checkSelf reads the instance from slot 1; if that value is not a
            // CustomMediaPlayerCtrl the cast throws and the catch reports it to Lua.
            CustomMediaPlayerCtrl self = (CustomMediaPlayerCtrl)checkSelf(l);
            MediaPlayerCtrl.VideoResize v;
            // checkDelegate reports how the script wrote the assignment in op: 0 replaces the
            // callback, 1 adds to it, 2 removes from it.
            int op = LuaDelegation.checkDelegate(l, 2, out v);
            // An op outside 0, 1 and 2 leaves OnResize untouched, yet the call still reports
            // success below.
            if(op == 0) self.OnResize = v;
            else if(op == 1) self.OnResize += v;
            else if(op == 2) self.OnResize -= v;
            // A setter has no value to hand back, so only the success flag is pushed and the count
            // is 1.
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_OnReady(IntPtr l) {
        try {
            CustomMediaPlayerCtrl self = (CustomMediaPlayerCtrl)checkSelf(l);
            MediaPlayerCtrl.VideoReady v;
            // Same op handling as OnResize: the VideoReady delegate replaces, joins or leaves the
            // current OnReady chain.
            int op = LuaDelegation.checkDelegate(l, 2, out v);
            if(op == 0) self.OnReady = v;
            else if(op == 1) self.OnReady += v;
            else if(op == 2) self.OnReady -= v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_OnEnd(IntPtr l) {
        try {
            CustomMediaPlayerCtrl self = (CustomMediaPlayerCtrl)checkSelf(l);
            MediaPlayerCtrl.VideoEnd v;
            // With op 2 the delegate is removed from OnEnd, which relies on the converted delegate
            // comparing equal to the one added earlier.
            int op = LuaDelegation.checkDelegate(l, 2, out v);
            if(op == 0) self.OnEnd = v;
            else if(op == 1) self.OnEnd += v;
            else if(op == 2) self.OnEnd -= v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_OnVideoError(IntPtr l) {
        try {
            CustomMediaPlayerCtrl self = (CustomMediaPlayerCtrl)checkSelf(l);
            MediaPlayerCtrl.VideoError v;
            // The Lua function is wrapped as a MediaPlayerCtrl.VideoError before it is combined
            // with OnVideoError.
            int op = LuaDelegation.checkDelegate(l, 2, out v);
            if(op == 0) self.OnVideoError = v;
            else if(op == 1) self.OnVideoError += v;
            else if(op == 2) self.OnVideoError -= v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_OnVideoFirstFrameReady(IntPtr l) {
        try {
            CustomMediaPlayerCtrl self = (CustomMediaPlayerCtrl)checkSelf(l);
            MediaPlayerCtrl.VideoFirstFrameReady v;
            // OnVideoFirstFrameReady follows the same replace, add and remove rules as the other
            // four callbacks.
            int op = LuaDelegation.checkDelegate(l, 2, out v);
            if(op == 0) self.OnVideoFirstFrameReady = v;
            else if(op == 1) self.OnVideoFirstFrameReady += v;
            else if(op == 2) self.OnVideoFirstFrameReady -= v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l, "CustomMediaPlayerCtrl");
        // The null getter slot means no reader is registered for OnResize; only the setter is
        // wired.
        addMember(l, "OnResize", null, set_OnResize, true);
        addMember(l, "OnReady", null, set_OnReady, true);
        addMember(l, "OnEnd", null, set_OnEnd, true);
        addMember(l, "OnVideoError", null, set_OnVideoError, true);
        addMember(l, "OnVideoFirstFrameReady", null, set_OnVideoFirstFrameReady, true);
        // No constructor is passed, and MonoBehaviour is given as the base type for this type's
        // metatable.
        createTypeMetatable(l, null, typeof(CustomMediaPlayerCtrl), typeof(UnityEngine.MonoBehaviour));
    }
}
