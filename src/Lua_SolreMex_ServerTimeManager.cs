/*
 * Lets Lua scripts create a SolreMex.ServerTimeManager, read its static instance and read curTime
 * from an object. Each callback pushes true and then its value, returning 2, and any exception is
 * handed to error instead. reg must be called with the Lua state to build the type table and
 * metatable that map these names to the callbacks.
 */
using System;

/// <summary>
/// Lua binding for SolreMex.ServerTimeManager.
/// </summary>
public class Lua_SolreMex_ServerTimeManager : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            SolreMex.ServerTimeManager o = new SolreMex.ServerTimeManager();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_instance(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, SolreMex.ServerTimeManager.instance);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_curTime(IntPtr l) {
        try {
            // checkSelf takes the receiver from stack slot 1; a receiver of the wrong type fails
            // the cast and is reported through error.
            SolreMex.ServerTimeManager self = (SolreMex.ServerTimeManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.curTime);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "SolreMex.ServerTimeManager");
        addMember(l, "instance", get_instance, null, false);
        addMember(l, "curTime", get_curTime, null, true);
        createTypeMetatable(l, constructor, typeof(SolreMex.ServerTimeManager));
    }
}
