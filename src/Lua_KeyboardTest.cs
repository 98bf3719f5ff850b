/*
 * Gives Lua access to a KeyboardTest component: a setter for a Lua callback, two platform-specific
 * keyboard height queries, and four fields, each with a getter and a setter. Every wrapper takes
 * the component from stack slot 1 and reads any argument from slot 2. It pushes true ahead of any
 * result, so the returned count includes that flag. Exceptions from argument conversion or from
 * the component are caught and passed to error.
 */
using System;

/// <summary>
/// Lua binding for KeyboardTest.
/// </summary>
public class Lua_KeyboardTest : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetLuaF(IntPtr l) {
        try {
            KeyboardTest self = (KeyboardTest)checkSelf(l);
            SLua.LuaFunction a1;
            // The Lua function arrives as an SLua.LuaFunction and is handed straight to the
            // component. This wrapper keeps no reference of its own.
            checkType(l, 2, out a1);
            self.SetLuaF(a1);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int AndroidGetKeyboardHeight(IntPtr l) {
        try {
            KeyboardTest self = (KeyboardTest)checkSelf(l);
            // The Android query yields an int, while the iOS query below yields a float. Lua
            // therefore gets a whole number from one and possibly a fractional number from the
            // other.
            int ret = self.AndroidGetKeyboardHeight();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            // A failure in the platform call is reported through error instead of returning a
            // height.
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int IOSGetKeyboardHeight(IntPtr l) {
        try {
            KeyboardTest self = (KeyboardTest)checkSelf(l);
            float ret = self.IOSGetKeyboardHeight();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_anchor(IntPtr l) {
        try {
            KeyboardTest self = (KeyboardTest)checkSelf(l);
            pushValue(l, true);
            // Getters read the field on each call and cache nothing, so Lua always sees the
            // current reference.
            pushValue(l, self.anchor);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_anchor(IntPtr l) {
        try {
            KeyboardTest self = (KeyboardTest)checkSelf(l);
            UIAnchor v;
            // Slot 2 is read as a UIAnchor and assigned directly; this wrapper does nothing beyond
            // the assignment.
            checkType(l, 2, out v);
            self.anchor = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_inputAnchor(IntPtr l) {
        try {
            KeyboardTest self = (KeyboardTest)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.inputAnchor);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_inputAnchor(IntPtr l) {
        try {
            KeyboardTest self = (KeyboardTest)checkSelf(l);
            UIAnchor v;
            checkType(l, 2, out v);
            // inputAnchor is set the same way as anchor but is a separate field, so setting one
            // leaves the other unchanged.
            self.inputAnchor = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_targetObject(IntPtr l) {
        try {
            KeyboardTest self = (KeyboardTest)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.targetObject);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_targetObject(IntPtr l) {
        try {
            KeyboardTest self = (KeyboardTest)checkSelf(l);
            UnityEngine.GameObject v;
            // The target must convert to a UnityEngine.GameObject; if it does, it replaces the
            // stored reference.
            checkType(l, 2, out v);
            self.targetObject = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_CalTextHeight(IntPtr l) {
        try {
            KeyboardTest self = (KeyboardTest)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.CalTextHeight);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_CalTextHeight(IntPtr l) {
        try {
            KeyboardTest self = (KeyboardTest)checkSelf(l);
            bool v;
            // A Lua boolean is read into CalTextHeight; what the flag changes is up to
            // KeyboardTest itself.
            checkType(l, 2, out v);
            self.CalTextHeight = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "KeyboardTest");
        addMember(l, SetLuaF, "SetLuaF");
        addMember(l, AndroidGetKeyboardHeight, "AndroidGetKeyboardHeight");
        addMember(l, IOSGetKeyboardHeight, "IOSGetKeyboardHeight");
        // The true flag marks these as per-instance properties, which is why each of their
        // accessors calls checkSelf.
        addMember(l, "anchor", get_anchor, set_anchor, true);
        addMember(l, "inputAnchor", get_inputAnchor, set_inputAnchor, true);
        addMember(l, "targetObject", get_targetObject, set_targetObject, true);
        addMember(l, "CalTextHeight", get_CalTextHeight, set_CalTextHeight, true);
        // With no constructor registered, KeyboardTest only reaches Lua as an existing component;
        // MonoBehaviour is linked as its base type.
        createTypeMetatable(l, null, typeof(KeyboardTest), typeof(UnityEngine.MonoBehaviour));
    }
}
