/*
 * Exposes SolreMex.CSUpdateManager to Lua: reg builds a type table, attaches three method wrappers
 * and a read-only instance property, then completes the table with the constructor. Each wrapper
 * reads its arguments from fixed stack slots and calls the managed object. It then pushes true
 * ahead of any result, and every catch block hands the exception to error instead.
 */
using System;
using LuaInterface;
using SLua;

/// <summary>
/// Lua binding for SolreMex.CSUpdateManager; each wrapper returns how many values it pushed
/// onto the Lua stack.
/// </summary>
public class Lua_SolreMex_CSUpdateManager : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            SolreMex.CSUpdateManager o = new SolreMex.CSUpdateManager();
            pushValue(l, true);
            // The new object follows the true flag, so two values are reported.
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int restartApplication(IntPtr l)
    {
        try
        {
            // Slot 1 holds the Lua-side receiver, and checkSelf turns it back into the managed
            // object.
            SolreMex.CSUpdateManager self = (SolreMex.CSUpdateManager)checkSelf(l);
            self.restartApplication();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int HasServerResfresh(IntPtr l)
    {
        try
        {
            SolreMex.CSUpdateManager self = (SolreMex.CSUpdateManager)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            Action<bool, int> a2;
            // The Lua function in slot 3 becomes an Action<bool, int> that the manager can invoke
            // later.
            LuaDelegation.checkDelegate(l, 3, out a2);
            self.HasServerResfresh(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int StartDownLoad(IntPtr l)
    {
        try
        {
            SolreMex.CSUpdateManager self = (SolreMex.CSUpdateManager)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            Action a2;
            // Slots 3 to 5 map by position to the three callbacks, so Lua must pass them in this
            // order.
            LuaDelegation.checkDelegate(l, 3, out a2);
            Action<float> a3;
            LuaDelegation.checkDelegate(l, 4, out a3);
            Action<string> a4;
            LuaDelegation.checkDelegate(l, 5, out a4);
            self.StartDownLoad(a1, a2, a3, a4);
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
            // This reads a static property, so no self is checked.
            pushValue(l, SolreMex.CSUpdateManager.instance);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "SolreMex.CSUpdateManager");
        addMember(l, restartApplication, "restartApplication");
        addMember(l, HasServerResfresh, "HasServerResfresh");
        addMember(l, StartDownLoad, "StartDownLoad");
        // Only a getter is registered, and the null setter leaves instance read-only from Lua.
        addMember(l, "instance", get_instance, null, false);
        // This runs after the addMember calls because it completes the type table that
        // getTypeTable opened.
        createTypeMetatable(l, constructor, typeof(SolreMex.CSUpdateManager));
    }
}
