/*
 * Exposes SolreMex.CustomGridPosVO to Lua through SLua: a constructor, the four lifecycle methods,
 * get/set pairs for x, y, width, height and index, and a getter for luaTable. Every wrapper runs
 * inside try/catch, pushes true onto the Lua stack before any result, and returns how many values
 * it pushed, so Lua sees a status flag followed by an optional value. Exceptions go to error
 * rather than escaping across the native callback boundary. reg must run on a state before Lua can
 * use the type, since it builds the type table and its metatable.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_SolreMex_CustomGridPosVO : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // The constructor reads no Lua arguments, so every call yields a fresh object with x,
            // y, width, height and index at zero and luaTable null.
            SolreMex.CustomGridPosVO o = new SolreMex.CustomGridPosVO();
            // The leading true is the success flag, and the new object follows it, hence the count
            // of 2 returned below.
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            // error turns the exception into a Lua-side error and supplies the return count
            // itself.
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Init(IntPtr l)
    {
        try
        {
            // checkSelf resolves the receiver the Lua call was made on; if it is some other type
            // the cast throws InvalidCastException, which lands in the catch below.
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            self.Init();
            pushValue(l, true);
            // Methods without a result push only the success flag, so one value is returned.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Destory(IntPtr l)
    {
        try
        {
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            self.Destory();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int InitTable(IntPtr l)
    {
        try
        {
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            // Resetting through InitTable zeroes the five integer fields and clears luaTable, so a
            // pooled instance can be reused without stale layout data.
            self.InitTable();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RemoveFromMemory(IntPtr l)
    {
        try
        {
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            // Unlike InitTable, this drops only luaTable; the integer fields keep their values.
            self.RemoveFromMemory();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_x(IntPtr l)
    {
        try
        {
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            pushValue(l, true);
            // The getter returns two values: the flag and the current x.
            pushValue(l, self.x);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_x(IntPtr l)
    {
        try
        {
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            int v;
            // The new value is read from stack slot 2 because slot 1 holds the instance.
            checkType(l, 2, out v);
            self.x = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_y(IntPtr l)
    {
        try
        {
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.y);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_y(IntPtr l)
    {
        try
        {
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.y = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_width(IntPtr l)
    {
        try
        {
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.width);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_width(IntPtr l)
    {
        try
        {
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.width = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_height(IntPtr l)
    {
        try
        {
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.height);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_height(IntPtr l)
    {
        try
        {
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.height = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_index(IntPtr l)
    {
        try
        {
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.index);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_index(IntPtr l)
    {
        try
        {
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            int v;
            checkType(l, 2, out v);
            self.index = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_luaTable(IntPtr l)
    {
        try
        {
            SolreMex.CustomGridPosVO self = (SolreMex.CustomGridPosVO)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.luaTable);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        // getTypeTable comes first because the addMember calls below add to the table it opens,
        // and createTypeMetatable comes last.
        getTypeTable(l, "SolreMex.CustomGridPosVO");
        addMember(l, Init, "Init");
        addMember(l, Destory, "Destory");
        addMember(l, InitTable, "InitTable");
        addMember(l, RemoveFromMemory, "RemoveFromMemory");
        // Each property pairs a getter with a setter under the field's own name, so Lua can both
        // read and assign x.
        addMember(l, "x", get_x, set_x, true);
        addMember(l, "y", get_y, set_y, true);
        addMember(l, "width", get_width, set_width, true);
        addMember(l, "height", get_height, set_height, true);
        addMember(l, "index", get_index, set_index, true);
        // With a null setter, Lua can read luaTable but has no way to assign it through this
        // binding.
        addMember(l, "luaTable", get_luaTable, null, true);
        // PoolData is named as the parent type, so this metatable is linked to the base type's
        // registration.
        createTypeMetatable(l, constructor, typeof(SolreMex.CustomGridPosVO), typeof(SolreMex.PoolData));
    }
}
