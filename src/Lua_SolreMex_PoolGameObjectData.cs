/*
 * Exposes DataName, Init and Destory of the PoolGameObjectData MonoBehaviour to Lua. No
 * constructor is registered, so scripts call these on existing components. Each callback pushes
 * the success flag first, and DataName also pushes its result.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
using SolreMex;

/// <summary>
/// Lua binding for SolreMex.PoolGameObjectData.
/// </summary>
public class Lua_SolreMex_PoolGameObjectData : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int DataName(IntPtr l)
    {
        try
        {
            PoolGameObjectData self=(PoolGameObjectData)checkSelf(l);
            // var takes the return type of DataName, and that type selects the pushValue overload
            // at compile time.
            var ret=self.DataName();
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
    static public int Init(IntPtr l)
    {
        try
        {
            PoolGameObjectData self=(PoolGameObjectData)checkSelf(l);
            object data;
            // Any Lua value at index 2 is accepted as an object, so this binding does not check
            // its shape and leaves that to Init.
            checkType<object>(l,2,out data);
            self.Init(data);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Destory(IntPtr l)
    {
        try
        {
            PoolGameObjectData self=(PoolGameObjectData)checkSelf(l);
            self.Destory();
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
        getTypeTable(l,"SolreMex.PoolGameObjectData");
        addMember(l,DataName,"DataName");
        addMember(l,Init,"Init");
        addMember(l,Destory,"Destory");
        createTypeMetatable(l,null, typeof(SolreMex.PoolGameObjectData),typeof(UnityEngine.MonoBehaviour));
    }
}
