/*
 * Binds SolreMex.CustomGridItem for Lua: Init plus read-write index, data and luaTable fields.
 * Each getter pushes the field's current value, and each setter converts slot 2 and stores it on
 * the receiver found by checkSelf. reg passes null for the constructor, so Lua cannot create these
 * objects and only works with instances handed to it. It also names SolreMex.PoolGameObjectData as
 * the parent type of the binding.
 */
using System;

/// <summary>
/// Lua binding for SolreMex.CustomGridItem.
/// </summary>
public class Lua_SolreMex_CustomGridItem : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Init(IntPtr l) {
        try {
            SolreMex.CustomGridItem self = (SolreMex.CustomGridItem)checkSelf(l);
            object a1;
            // checkType<object> accepts any Lua value, so Init receives whatever slot 2 holds
            // without a type check.
            checkType<object>(l, 2, out a1);
            self.Init(a1);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_index(IntPtr l) {
        try {
            SolreMex.CustomGridItem self = (SolreMex.CustomGridItem)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.index);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_index(IntPtr l) {
        try {
            SolreMex.CustomGridItem self = (SolreMex.CustomGridItem)checkSelf(l);
            int v;
            // index must convert to int; otherwise checkType throws and the field is left
            // unchanged.
            checkType(l, 2, out v);
            self.index = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_data(IntPtr l) {
        try {
            SolreMex.CustomGridItem self = (SolreMex.CustomGridItem)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.data);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_data(IntPtr l) {
        try {
            SolreMex.CustomGridItem self = (SolreMex.CustomGridItem)checkSelf(l);
            object v;
            // Like Init, data takes any Lua value as an object.
            checkType<object>(l, 2, out v);
            self.data = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_luaTable(IntPtr l) {
        try {
            SolreMex.CustomGridItem self = (SolreMex.CustomGridItem)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.luaTable);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_luaTable(IntPtr l) {
        try {
            SolreMex.CustomGridItem self = (SolreMex.CustomGridItem)checkSelf(l);
            SLua.LuaTable v;
            // A Lua table in slot 2 is held as an SLua.LuaTable so C# can keep a reference to it.
            checkType(l, 2, out v);
            self.luaTable = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "SolreMex.CustomGridItem");
        addMember(l, Init, "Init");
        // The final true marks index as an instance member, read and written through a receiver.
        addMember(l, "index", get_index, set_index, true);
        addMember(l, "data", get_data, set_data, true);
        addMember(l, "luaTable", get_luaTable, set_luaTable, true);
        createTypeMetatable(l, null, typeof(SolreMex.CustomGridItem), typeof(SolreMex.PoolGameObjectData));
    }
}
