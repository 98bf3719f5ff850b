/*
 * Exposes BigDataManager to Lua. reg builds the type table and adds Send and StopThread as
 * instance methods, instance as a static read-only property, and constructor so Lua can create new
 * managers. Each entry point reads its arguments from the Lua stack, calls the C# object, pushes a
 * leading true and then any result, and returns how many values it pushed. Exceptions go back to
 * Lua through error.
 */
using System;
using System.Collections;
using LuaInterface;
using SLua;

public class Lua_BigDataManager : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            BigDataManager manager = new BigDataManager();
            pushValue(l, true);
            pushValue(l, manager);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Send(IntPtr l)
    {
        try
        {
            BigDataManager self = (BigDataManager)checkSelf(l);
            Hashtable ht;
            // Argument 1 is the manager itself, so the table to send is read from stack slot 2 as
            // a Hashtable.
            checkType<Hashtable>(l, 2, out ht);
            self.Send(ht);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int StopThread(IntPtr l)
    {
        try
        {
            BigDataManager self = (BigDataManager)checkSelf(l);
            self.StopThread();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_instance(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, BigDataManager.instance);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "BigDataManager");
        addMember(l, Send, "Send");
        addMember(l, StopThread, "StopThread");
        addMember(l, "instance", get_instance, null, false);
        createTypeMetatable(l, constructor, typeof(BigDataManager));
    }
}
