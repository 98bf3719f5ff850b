/*
 * Exposes the static GetNameObjHash helper of SolreMex.UnityObjectUtil to Lua, along with a
 * no-argument constructor, through SLua wrappers that push a success flag before any result.
 */
using System;
using System.Collections;
using LuaInterface;
using SLua;

public class Lua_SolreMex_UnityObjectUtil : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            SolreMex.UnityObjectUtil o = new SolreMex.UnityObjectUtil();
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
    public static int GetNameObjHash_s(IntPtr l)
    {
        try
        {
            UnityEngine.GameObject obj;
            checkType<UnityEngine.GameObject>(l, 1, out obj);
            // The Hashtable maps each UIWidget name under obj, inactive children included, to its
            // GameObject, and the first widget found wins for duplicate names; a null obj gives a
            // null result, which is still pushed after the flag.
            Hashtable ret = SolreMex.UnityObjectUtil.GetNameObjHash(obj);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "SolreMex.UnityObjectUtil");
        addMember(l, GetNameObjHash_s, "GetNameObjHash_s");
        createTypeMetatable(l, constructor, typeof(SolreMex.UnityObjectUtil));
    }
}
