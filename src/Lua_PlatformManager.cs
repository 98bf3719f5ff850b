/*
 * Publishes PlatformManager to Lua: a no-argument constructor, two instance queries, the static
 * instance, a read-only screenHeight and a write-only curMaxScreenSize. Each callback pushes a
 * true flag before any result, so the caller can tell success apart from the error path taken when
 * an exception is caught.
 */
using System;

/// <summary>
/// Lua binding for PlatformManager.
/// </summary>
public class Lua_PlatformManager : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            PlatformManager o = new PlatformManager();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetAndroidVersionCode(IntPtr l) {
        try {
            PlatformManager self = (PlatformManager)checkSelf(l);
            // The Hashtable from GetAndroidVersionCode goes back to Lua through pushValue without
            // being inspected here.
            System.Collections.Hashtable ret = self.GetAndroidVersionCode();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int IsLowIphone(IntPtr l) {
        try {
            PlatformManager self = (PlatformManager)checkSelf(l);
            bool ret = self.IsLowIphone();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_instance(IntPtr l) {
        try {
            pushValue(l, true);
            // instance is static, so no self is read from the stack and the static value is pushed
            // directly.
            pushValue(l, PlatformManager.instance);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_screenHeight(IntPtr l) {
        try {
            PlatformManager self = (PlatformManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.screenHeight);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_curMaxScreenSize(IntPtr l) {
        try {
            PlatformManager self = (PlatformManager)checkSelf(l);
            int v;
            // The new size is read as an int from index 2, after the instance at index 1.
            checkType(l, 2, out v);
            self.curMaxScreenSize = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "PlatformManager");
        addMember(l, GetAndroidVersionCode, "GetAndroidVersionCode");
        addMember(l, IsLowIphone, "IsLowIphone");
        addMember(l, "instance", get_instance, null, false);
        // screenHeight gets a getter and no setter, so Lua can only read it.
        addMember(l, "screenHeight", get_screenHeight, null, true);
        // curMaxScreenSize is the reverse: only a setter is registered, so Lua can assign it but
        // cannot read it back through this binding.
        addMember(l, "curMaxScreenSize", null, set_curMaxScreenSize, true);
        createTypeMetatable(l, constructor, typeof(PlatformManager));
    }
}
