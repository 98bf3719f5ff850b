/*
 * Binds SolreMex.EventManager for Lua: construction, Init, registering and removing handlers,
 * sending events, and the static instance property. IsRegister and AddHandler take the same four
 * arguments in the same slots: an event name, a handler delegate and two arbitrary objects. The
 * same values can therefore be used to check for a handler and then register it. DelHandler
 * instead takes the name plus an EventData. SendEvent forwards a name, one data object and any
 * remaining Lua arguments as a params array.
 */
using System;
using SLua;
using LuaInterface;

/// <summary>
/// Lua binding for SolreMex.EventManager.
/// </summary>
public class Lua_SolreMex_EventManager : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            SolreMex.EventManager o;
            o=new SolreMex.EventManager();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Init(IntPtr l)
    {
        try
        {
            SolreMex.EventManager self=(SolreMex.EventManager)checkSelf(l);
            self.Init();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int IsRegister(IntPtr l)
    {
        try
        {
            SolreMex.EventManager self=(SolreMex.EventManager)checkSelf(l);
            string s;
            checkType(l,2,out s);
            SolreMex.EventManager.EventHandler h;
            // Slot 3 is converted to an EventManager.EventHandler; the operation code that
            // checkDelegate returns is not used here, only the delegate.
            LuaDelegation.checkDelegate(l,3,out h);
            object ih;
            checkType<object>(l,4,out ih);
            object iht;
            checkType<object>(l,5,out iht);
            // Whatever IsRegister returns goes back to Lua as the call's value.
            var ret=self.IsRegister(s,h,ih,iht);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int AddHandler(IntPtr l)
    {
        try
        {
            SolreMex.EventManager self=(SolreMex.EventManager)checkSelf(l);
            string s;
            checkType(l,2,out s);
            SolreMex.EventManager.EventHandler h;
            LuaDelegation.checkDelegate(l,3,out h);
            object ih;
            checkType<object>(l,4,out ih);
            object iht;
            checkType<object>(l,5,out iht);
            // AddHandler's return value reaches Lua in the same way as IsRegister's.
            var ret=self.AddHandler(s,h,ih,iht);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int DelHandler(IntPtr l)
    {
        try
        {
            SolreMex.EventManager self=(SolreMex.EventManager)checkSelf(l);
            string s;
            checkType(l,2,out s);
            SolreMex.EventData data;
            // Slot 3 must be an EventData object that SLua can convert, such as one made with the
            // EventData constructor binding.
            checkType<SolreMex.EventData>(l,3,out data);
            self.DelHandler(s,data);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SendEvent(IntPtr l)
    {
        try
        {
            SolreMex.EventManager self=(SolreMex.EventManager)checkSelf(l);
            string s;
            checkType(l,2,out s);
            object data;
            checkType<object>(l,3,out data);
            object[] p;
            // checkParams gathers every argument from slot 4 to the top of the stack into p. For
            // example, mgr:SendEvent("x", d, 1, 2) puts mgr in slot 1, "x" in 2 and d in 3, giving
            // p = {1, 2}.
            checkParams<object>(l,4,out p);
            self.SendEvent(s,data,p);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_instance(IntPtr l)
    {
        try
        {
            pushValue(l,true);
            // No receiver is read because instance is static. reg registers it with false and a
            // null setter, so Lua can read it but not assign it.
            pushValue(l,SolreMex.EventManager.instance);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"SolreMex.EventManager");
        addMember(l,Init,"Init");
        addMember(l,IsRegister,"IsRegister");
        addMember(l,AddHandler,"AddHandler");
        addMember(l,DelHandler,"DelHandler");
        addMember(l,SendEvent,"SendEvent");
        addMember(l,"instance",get_instance,null,false);
        createTypeMetatable(l,constructor, typeof(SolreMex.EventManager));
    }
}
