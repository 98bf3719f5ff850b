/*
 * Exposes the LuaItems MonoBehaviour to Lua through SLua. reg builds the type table, adds two
 * methods and two properties, and links the metatable to the MonoBehaviour base. Each wrapper
 * takes the instance from Lua stack slot 1 with checkSelf and reads any further arguments from
 * slot 2 onward. It then pushes true followed by any result and returns how many values it pushed.
 * An exception goes to error instead.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
public class Lua_LuaItems : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int DoTweenEvent(IntPtr l)
    {
        try
        {
            LuaItems self = (LuaItems)checkSelf(l);
            string id;
            // The tween id is read from slot 2 as a string, with slot 1 already consumed as the
            // instance.
            checkType(l, 2, out id);
            self.DoTweenEvent(id);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int NGUITweenEvent(IntPtr l)
    {
        try
        {
            LuaItems self = (LuaItems)checkSelf(l);
            object id;
            // Both arguments are read as plain object rather than a specific type, id from slot 2
            // and lblName from slot 3.
            checkType<object>(l, 2, out id);
            object lblName;
            checkType<object>(l, 3, out lblName);
            self.NGUITweenEvent(id, lblName);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_luaPath(IntPtr l)
    {
        try
        {
            LuaItems self = (LuaItems)checkSelf(l);
            // Getters push the leading true and then the field value, which is why they return 2.
            pushValue(l, true);
            pushValue(l, self.luaPath);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_luaPath(IntPtr l)
    {
        try
        {
            LuaItems self = (LuaItems)checkSelf(l);
            System.String v;
            checkType(l, 2, out v);
            // The setter stores the slot 2 string and pushes only the flag, so it returns 1.
            self.luaPath = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_luaTable(IntPtr l)
    {
        try
        {
            LuaItems self = (LuaItems)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.luaTable);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "LuaItems");
        addMember(l, DoTweenEvent, "DoTweenEvent");
        addMember(l, NGUITweenEvent, "NGUITweenEvent");
        addMember(l, "luaPath", get_luaPath, set_luaPath, true);
        // Passing null as the setter leaves luaTable readable but not assignable from Lua. The
        // final true registers both properties as instance members.
        addMember(l, "luaTable", get_luaTable, null, true);
        // Naming MonoBehaviour as the parent type links this metatable to the base type's
        // bindings.
        createTypeMetatable(l, null, typeof(LuaItems), typeof(MonoBehaviour));
    }
}
