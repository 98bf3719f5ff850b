/*
 * Gives Lua access to an IosBright component's string-taking calls and its static instance field.
 * Each method wrapper takes the component from stack slot 1 and reads its string arguments from
 * slots 2 and 3. It forwards them and returns a leading true flag, or passes any exception to
 * error. reg opens the type table, adds every member, and then finishes it with
 * createTypeMetatable. No constructor is given, so Lua can use existing IosBright objects but
 * cannot create new ones.
 */
using System;

/// <summary>
/// Lua binding for IosBright.
/// </summary>
public class Lua_IosBright : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int CallSDKHandler(IntPtr l) {
        try {
            IosBright self = (IosBright)checkSelf(l);
            string a1;
            // Slot 2 is the first argument after self, and slot 3 is the second, so the parameters
            // must arrive in that order from Lua.
            checkType(l, 2, out a1);
            string a2;
            checkType(l, 3, out a2);
            self.CallSDKHandler(a1, a2);
            // Only the success flag is pushed, so the Lua caller gets no value back from this void
            // call; the returned 1 counts that single push.
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            // Any exception from reading the arguments or from the call is caught here, and
            // whatever error returns becomes the number of Lua results.
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int sqEventError(IntPtr l) {
        try {
            IosBright self = (IosBright)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            string a2;
            checkType(l, 3, out a2);
            self.sqEventError(a1, a2);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int sqEvent(IntPtr l) {
        try {
            IosBright self = (IosBright)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            // Only slot 2 is read, so any extra Lua arguments are ignored.
            self.sqEvent(a1);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int sqsyEventError(IntPtr l) {
        try {
            IosBright self = (IosBright)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            string a2;
            checkType(l, 3, out a2);
            self.sqsyEventError(a1, a2);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int sqsyEvent(IntPtr l) {
        try {
            IosBright self = (IosBright)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            self.sqsyEvent(a1);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int CustomEvent(IntPtr l) {
        try {
            IosBright self = (IosBright)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            self.CustomEvent(a1);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int OpenAlbum(IntPtr l) {
        try {
            IosBright self = (IosBright)checkSelf(l);
            // OpenAlbum reads no arguments; only self is resolved.
            self.OpenAlbum();
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_instance(IntPtr l) {
        try {
            // The field is static, so no self is resolved; the flag plus the value give the count
            // of 2.
            pushValue(l, true);
            pushValue(l, IosBright.instance);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_instance(IntPtr l) {
        try {
            IosBright v;
            // The new value is read from slot 2, and slot 1 is not read. The assignment replaces
            // the one static reference for every later reader.
            checkType(l, 2, out v);
            IosBright.instance = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "IosBright");
        addMember(l, CallSDKHandler, "CallSDKHandler");
        addMember(l, sqEventError, "sqEventError");
        addMember(l, sqEvent, "sqEvent");
        addMember(l, sqsyEventError, "sqsyEventError");
        addMember(l, sqsyEvent, "sqsyEvent");
        addMember(l, CustomEvent, "CustomEvent");
        addMember(l, OpenAlbum, "OpenAlbum");
        // The false flag registers instance as a static property, which fits accessors that never
        // call checkSelf.
        addMember(l, "instance", get_instance, set_instance, false);
        // Passing null for the constructor keeps Lua from creating IosBright objects;
        // MonoBehaviour is given as the base type for inherited members.
        createTypeMetatable(l, null, typeof(IosBright), typeof(UnityEngine.MonoBehaviour));
    }
}
