/*
 * Binds ShaderMotionControl to Lua. StartMotion and UpdateMotion become instance methods, two
 * callback fields become write-only properties, and the property type array, the property name
 * array and the isUnscaleTime flag become read-write properties. Each wrapper takes the component
 * from stack slot 1, reads the other arguments in call order, forwards them, and pushes true
 * before any result. The delegate setters take a Lua function and replace, extend or shrink the
 * existing callback chain, depending on the mode that checkDelegate reports.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ShaderMotionControl : LuaObject {

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int StartMotion(IntPtr l)
    {
        try
        {
            ShaderMotionControl self = (ShaderMotionControl)checkSelf(l);
            int layer;
            // Arguments arrive in call order after self, so ctrl:StartMotion(0, ctx, 0.5, 1) gives
            // layer 0, context ctx, duration 0.5 and to 1. Slots 4 and 5 are read as float.
            checkType(l, 2, out layer);
            object context;
            checkType<object>(l, 3, out context);
            float duration;
            checkType(l, 4, out duration);
            float to;
            checkType(l, 5, out to);
            self.StartMotion(layer, context, duration, to);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int UpdateMotion(IntPtr l)
    {
        try
        {
            ShaderMotionControl self = (ShaderMotionControl)checkSelf(l);
            // UpdateMotion takes only self, and the wrapper adds no timing of its own, so the
            // motion advances only as often as something calls it.
            self.UpdateMotion();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_onProtertyChange(IntPtr l)
    {
        try
        {
            ShaderMotionControl self = (ShaderMotionControl)checkSelf(l);
            Action<ShaderPropertyType, int, string, object> value;
            // checkDelegate converts the Lua value in slot 2 into the delegate and returns a mode.
            // Mode 0 replaces the current handler, 1 adds it with += and 2 removes it with -=. Any
            // other mode leaves onProtertyChange unchanged and still pushes true.
            int op = LuaDelegation.checkDelegate(l, 2, out value);
            if (op == 0)
                self.onProtertyChange = value;
            else if (op == 1)
                self.onProtertyChange += value;
            else if (op == 2)
                self.onProtertyChange -= value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_onGetProtertyValue(IntPtr l)
    {
        try
        {
            ShaderMotionControl self = (ShaderMotionControl)checkSelf(l);
            Func<ShaderPropertyType, int, string, object> value;
            // The mode handling is the same as for onProtertyChange, but this is a Func. If
            // several handlers are combined, invoking the multicast Func yields only the last
            // handler's return value.
            int op = LuaDelegation.checkDelegate(l, 2, out value);
            if (op == 0)
                self.onGetProtertyValue = value;
            else if (op == 1)
                self.onGetProtertyValue += value;
            else if (op == 2)
                self.onGetProtertyValue -= value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_shaderMotionProtertyTypes(IntPtr l)
    {
        try
        {
            ShaderMotionControl self = (ShaderMotionControl)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.shaderMotionProtertyTypes);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_shaderMotionProtertyTypes(IntPtr l)
    {
        try
        {
            ShaderMotionControl self = (ShaderMotionControl)checkSelf(l);
            ShaderPropertyType[] value;
            // checkArray reads the Lua value in slot 2 as a ShaderPropertyType array, and the
            // field is replaced by that array, not merged with the old one.
            checkArray<ShaderPropertyType>(l, 2, out value);
            self.shaderMotionProtertyTypes = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_shaderMotionProtertys(IntPtr l)
    {
        try
        {
            ShaderMotionControl self = (ShaderMotionControl)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.shaderMotionProtertys);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_shaderMotionProtertys(IntPtr l)
    {
        try
        {
            ShaderMotionControl self = (ShaderMotionControl)checkSelf(l);
            string[] value;
            // The names are set separately from shaderMotionProtertyTypes, so Lua code sets each
            // array with its own call.
            checkArray<string>(l, 2, out value);
            self.shaderMotionProtertys = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_isUnscaleTime(IntPtr l)
    {
        try
        {
            ShaderMotionControl self = (ShaderMotionControl)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isUnscaleTime);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_isUnscaleTime(IntPtr l)
    {
        try
        {
            ShaderMotionControl self = (ShaderMotionControl)checkSelf(l);
            bool value;
            checkType(l, 2, out value);
            self.isUnscaleTime = value;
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
        getTypeTable(l, "ShaderMotionControl");
        addMember(l, StartMotion, "StartMotion");
        addMember(l, UpdateMotion, "UpdateMotion");
        // A null getter makes the two callback properties write-only from Lua, since no reader is
        // registered for them.
        addMember(l, "onProtertyChange", null, set_onProtertyChange, true);
        addMember(l, "onGetProtertyValue", null, set_onGetProtertyValue, true);
        addMember(l, "shaderMotionProtertyTypes", get_shaderMotionProtertyTypes, set_shaderMotionProtertyTypes, true);
        addMember(l, "shaderMotionProtertys", get_shaderMotionProtertys, set_shaderMotionProtertys, true);
        addMember(l, "isUnscaleTime", get_isUnscaleTime, set_isUnscaleTime, true);
        // No constructor is given, and UnityEngine.MonoBehaviour is registered as the parent type.
        createTypeMetatable(l, null, typeof(ShaderMotionControl), typeof(UnityEngine.MonoBehaviour));
    }
}
