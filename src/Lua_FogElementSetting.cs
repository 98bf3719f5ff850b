/*
 * Exposes FogElementSetting to Lua: a constructor that takes no arguments, the CustomUpdate
 * method, and the float fields mValue and delayTime. Each callback pushes true before any result
 * and reports exceptions through error. reg binds everything and records ThreadMonoBehavior as the
 * parent type.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_FogElementSetting : LuaObject
{
    /// <summary>
    /// Ignores whatever arguments Lua passes and always builds with the parameterless constructor,
    /// returning true and the new object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            FogElementSetting o;
            o=new FogElementSetting();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// Calls CustomUpdate on the object from checkSelf; only the success flag comes back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int CustomUpdate(IntPtr l)
    {
        try
        {
            FogElementSetting self=(FogElementSetting)checkSelf(l);
            self.CustomUpdate();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_mValue(IntPtr l)
    {
        try
        {
            FogElementSetting self=(FogElementSetting)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.mValue);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// checkType converts slot 2 to a float before assigning, so mValue receives the Lua number as
    /// a float; delayTime's setter below works the same way.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_mValue(IntPtr l)
    {
        try
        {
            FogElementSetting self=(FogElementSetting)checkSelf(l);
            float v;
            checkType(l,2,out v);
            self.mValue=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_delayTime(IntPtr l)
    {
        try
        {
            FogElementSetting self=(FogElementSetting)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.delayTime);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_delayTime(IntPtr l)
    {
        try
        {
            FogElementSetting self=(FogElementSetting)checkSelf(l);
            float v;
            checkType(l,2,out v);
            self.delayTime=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// Both fields are registered with a getter and a setter, so Lua can read and write them.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"FogElementSetting");
        addMember(l,CustomUpdate,"CustomUpdate");
        addMember(l,"mValue",get_mValue,set_mValue,true);
        addMember(l,"delayTime",get_delayTime,set_delayTime,true);
        createTypeMetatable(l,constructor, typeof(FogElementSetting),typeof(ThreadMonoBehavior));
    }
}
