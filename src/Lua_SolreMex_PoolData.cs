/*
 * Lets Lua create PoolData objects, drive them through Init, InitTable, Destory and
 * RemoveFromMemory, and read the isRemove flag. Each method callback checks that stack index 1
 * holds a PoolData, calls the matching no-argument method and pushes only the success flag. The
 * getter pushes the flag and then the value. The constructor is passed to createTypeMetatable, so
 * calling the type table from Lua builds a new instance with the parameterless constructor.
 */
using System;

/// <summary>
/// Lua binding for SolreMex.PoolData.
/// </summary>
public class Lua_SolreMex_PoolData : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            // No arguments are read, so values passed after the type table are ignored.
            SolreMex.PoolData o = new SolreMex.PoolData();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Init(IntPtr l) {
        try {
            SolreMex.PoolData self = (SolreMex.PoolData)checkSelf(l);
            self.Init();
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Destory(IntPtr l) {
        try {
            SolreMex.PoolData self = (SolreMex.PoolData)checkSelf(l);
            self.Destory();
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int InitTable(IntPtr l) {
        try {
            SolreMex.PoolData self = (SolreMex.PoolData)checkSelf(l);
            self.InitTable();
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int RemoveFromMemory(IntPtr l) {
        try {
            SolreMex.PoolData self = (SolreMex.PoolData)checkSelf(l);
            // RemoveFromMemory returns nothing to Lua, so scripts can read isRemove afterwards to
            // see the flag.
            self.RemoveFromMemory();
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_isRemove(IntPtr l) {
        try {
            SolreMex.PoolData self = (SolreMex.PoolData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isRemove);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "SolreMex.PoolData");
        addMember(l, Init, "Init");
        addMember(l, Destory, "Destory");
        addMember(l, InitTable, "InitTable");
        addMember(l, RemoveFromMemory, "RemoveFromMemory");
        // isRemove gets a null setter, so scripts can observe it but not assign it.
        addMember(l, "isRemove", get_isRemove, null, true);
        createTypeMetatable(l, constructor, typeof(SolreMex.PoolData));
    }
}
