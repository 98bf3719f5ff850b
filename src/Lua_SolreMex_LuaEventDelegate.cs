/*
 * Exposes SolreMex.LuaEventDelegate to Lua through SLua: two constructor forms, static Add and
 * Remove helpers, and read/write access to evt. Each wrapper pushes true before any result and
 * returns the number of values pushed, routing exceptions to error. reg registers the wrappers and
 * builds the metatable, and must run before scripts use the type.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using SLua;

public class Lua_SolreMex_LuaEventDelegate : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // The argument count picks the overload: 3 means action and param, 4 means list,
            // action and param; in both cases slot 1 is already taken, which is why reading starts
            // at slot 2.
            int argc = LuaDLL.lua_gettop(l);
            SolreMex.LuaEventDelegate o;
            if (argc == 3)
            {
                Action<object> action;
                LuaDelegation.checkDelegate(l, 2, out action);
                object param;
                checkType<object>(l, 3, out param);
                // A null action leaves evt null, since the C# constructor builds the EventDelegate
                // only when action is set.
                o = new SolreMex.LuaEventDelegate(action, param);
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            if (argc == 4)
            {
                List<EventDelegate> list;
                checkType<List<EventDelegate>>(l, 2, out list);
                Action<object> action;
                LuaDelegation.checkDelegate(l, 3, out action);
                object param;
                checkType<object>(l, 4, out param);
                o = new SolreMex.LuaEventDelegate(list, action, param);
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            // Any other argument count is rejected without creating an object.
            return error(l, "New object failed.");
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Remove_s(IntPtr l)
    {
        try
        {
            List<EventDelegate> list;
            // Static helpers read their arguments from slot 1, as no instance precedes them.
            checkType<List<EventDelegate>>(l, 1, out list);
            Action<object> action;
            LuaDelegation.checkDelegate(l, 2, out action);
            // Remove deletes every valid entry in list whose method and target match action's,
            // scanning from the end so RemoveAt does not skip elements.
            SolreMex.LuaEventDelegate.Remove(list, action);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Add_s(IntPtr l)
    {
        try
        {
            List<EventDelegate> list;
            checkType<List<EventDelegate>>(l, 1, out list);
            Action<object> action;
            LuaDelegation.checkDelegate(l, 2, out action);
            object param;
            checkType<object>(l, 3, out param);
            // Add only forwards to the list-taking constructor, so the pushed result is a new
            // LuaEventDelegate whose evt stays null when action is null.
            SolreMex.LuaEventDelegate ret = SolreMex.LuaEventDelegate.Add(list, action, param);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_evt(IntPtr l)
    {
        try
        {
            SolreMex.LuaEventDelegate self = (SolreMex.LuaEventDelegate)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.evt);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_evt(IntPtr l)
    {
        try
        {
            SolreMex.LuaEventDelegate self = (SolreMex.LuaEventDelegate)checkSelf(l);
            EventDelegate v;
            checkType<EventDelegate>(l, 2, out v);
            self.evt = v;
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
        getTypeTable(l, "SolreMex.LuaEventDelegate");
        addMember(l, Remove_s, "Remove_s");
        addMember(l, Add_s, "Add_s");
        addMember(l, "evt", get_evt, set_evt, true);
        createTypeMetatable(l, constructor, typeof(SolreMex.LuaEventDelegate));
    }
}
