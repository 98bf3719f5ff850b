/*
 * Binds SolreMex.EventData to Lua with a parameterless constructor, a write-only handler delegate,
 * and read-write ih and iht object fields. The handler setter lets Lua replace the delegate chain,
 * add to it or remove from it, depending on the operation SLua detects. EventData objects are what
 * Lua passes to EventManager.DelHandler.
 */
using System;

/// <summary>
/// Lua binding for SolreMex.EventData.
/// </summary>
public class Lua_SolreMex_EventData : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            SolreMex.EventData o = new SolreMex.EventData();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_handler(IntPtr l) {
        try {
            SolreMex.EventData self = (SolreMex.EventData)checkSelf(l);
            SolreMex.EventManager.EventHandler v;
            // checkDelegate converts slot 2 into an EventHandler and returns an op code. 0
            // assigns, replacing any existing chain; 1 combines with +=; 2 removes with -=. Any
            // other code leaves handler as it was but still reports success.
            int op = SLua.LuaDelegation.checkDelegate(l, 2, out v);
            if (op == 0) self.handler = v;
            else if (op == 1) self.handler += v;
            else if (op == 2) self.handler -= v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_ih(IntPtr l) {
        try {
            SolreMex.EventData self = (SolreMex.EventData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.ih);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_ih(IntPtr l) {
        try {
            SolreMex.EventData self = (SolreMex.EventData)checkSelf(l);
            object v;
            // ih accepts any Lua value as an object.
            checkType<object>(l, 2, out v);
            self.ih = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_iht(IntPtr l) {
        try {
            SolreMex.EventData self = (SolreMex.EventData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.iht);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_iht(IntPtr l) {
        try {
            SolreMex.EventData self = (SolreMex.EventData)checkSelf(l);
            object v;
            // iht, like ih, accepts any Lua value.
            checkType<object>(l, 2, out v);
            self.iht = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "SolreMex.EventData");
        // The null getter means handler can be set from Lua but not read back.
        addMember(l, "handler", null, set_handler, true);
        addMember(l, "ih", get_ih, set_ih, true);
        addMember(l, "iht", get_iht, set_iht, true);
        createTypeMetatable(l, constructor, typeof(SolreMex.EventData));
    }
}
