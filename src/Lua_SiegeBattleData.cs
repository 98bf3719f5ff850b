/*
 * Gives Lua scripts read and write access to SiegeBattleData's shared state: two float grid sizes,
 * the defending and attacking ArrayLists, and the isBattling flag. Every accessor reads or writes
 * the static members directly, so no self argument is read. A value set from Lua is the one every
 * other reader of those statics sees. Each callback pushes true before any value and routes
 * exceptions to error. reg builds the type table, registers the five properties as static and then
 * creates the metatable with the constructor.
 */
using System;
using SLua;
using UnityEngine;
using LuaInterface;
using System.Collections;
public class Lua_SiegeBattleData : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            // The constructor still returns a new instance, though none of the accessors in this
            // class use one.
            var o = new SiegeBattleData();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_gridSizeX(IntPtr l)
    {
        try
        {
            // There is no checkSelf call here: the value comes from the static field however Lua
            // reaches this getter.
            pushValue(l, true);
            pushValue(l, SiegeBattleData.gridSizeX);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_gridSizeX(IntPtr l)
    {
        try
        {
            float v;
            // The value is read from slot 2, as in the instance setters; slot 1 is left unread. A
            // value that cannot convert to float throws before gridSizeX changes.
            checkType(l, 2, out v);
            SiegeBattleData.gridSizeX = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_gridSizeY(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, SiegeBattleData.gridSizeY);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_gridSizeY(IntPtr l)
    {
        try
        {
            float v;
            checkType(l, 2, out v);
            // gridSizeY is set the same way as gridSizeX, and neither setter checks the other
            // value.
            SiegeBattleData.gridSizeY = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_defendList(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, SiegeBattleData.defendList);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_defendList(IntPtr l)
    {
        try
        {
            System.Collections.ArrayList v;
            checkType(l, 2, out v);
            // This replaces the whole list reference held in the static field. A failed conversion
            // leaves the previous list in place.
            SiegeBattleData.defendList = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_attackList(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, SiegeBattleData.attackList);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_attackList(IntPtr l)
    {
        try
        {
            System.Collections.ArrayList v;
            checkType(l, 2, out v);
            // attackList is replaced wholesale, just as defendList is.
            SiegeBattleData.attackList = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isBattling(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, SiegeBattleData.isBattling);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isBattling(IntPtr l)
    {
        try
        {
            bool v;
            checkType(l, 2, out v);
            // isBattling takes the bool read from slot 2.
            SiegeBattleData.isBattling = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        // The type table has to be opened before any members are added to it.
        getTypeTable(l,"SiegeBattleData");
        // false registers a static member, which matches accessors that never read a self object.
        addMember(l, "gridSizeX", get_gridSizeX, set_gridSizeX, false);
        addMember(l, "gridSizeY", get_gridSizeY, set_gridSizeY, false);
        addMember(l, "defendList", get_defendList, set_defendList, false);
        addMember(l, "attackList", get_attackList, set_attackList, false);
        addMember(l, "isBattling", get_isBattling, set_isBattling, false);
        // Registration closes with the constructor and no base type.
        createTypeMetatable(l, constructor, typeof(SiegeBattleData));
    }
}
