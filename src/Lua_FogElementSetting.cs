using System;
using SLua;
using LuaInterface;

/// <summary>
/// Lua binding for FogElementSetting, with the same success-flag return protocol as the other
/// wrappers.
/// </summary>
public class Lua_FogElementSetting : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructorbmZAx183399(IntPtr l)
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int CustomUpdateiIDsq104381(IntPtr l)
    {
        try
        {
            // Every wrapper starts by reading self at stack index 1.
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
    static public int get_mValuebGdYK108007(IntPtr l)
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
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_mValueImJWu432087(IntPtr l)
    {
        try
        {
            FogElementSetting self=(FogElementSetting)checkSelf(l);
            float v;
            // Argument 2 must convert to float, or the call fails through error(l,e) and mValue is
            // left as it was.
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
    static public int get_delayTimeeCQUO454476(IntPtr l)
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
    static public int set_delayTimeRXCGk261009(IntPtr l)
    {
        try
        {
            FogElementSetting self=(FogElementSetting)checkSelf(l);
            float v;
            checkType(l,2,out v);
            // delayTime is assigned the Lua number as is, with no range check.
            self.delayTime=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"FogElementSetting");
        addMember(l,CustomUpdateiIDsq104381,"CustomUpdate");
        addMember(l,"mValue",get_mValuebGdYK108007,set_mValueImJWu432087,true);
        addMember(l,"delayTime",get_delayTimeeCQUO454476,set_delayTimeRXCGk261009,true);
        // Declaring ThreadMonoBehavior as the parent type lets members bound for that type be
        // found through this one.
        createTypeMetatable(l,constructorbmZAx183399, typeof(FogElementSetting),typeof(ThreadMonoBehavior));
    }
}
