/*
 * Lets Lua call three static asset operations of SolreMex.AssetManager, each keyed by a string:
 * load with a callback, stop a load, and destroy. Because the functions are static and take no
 * self, their arguments start at slot 1. On success each pushes only true and returns 1.
 */
using System;

/// <summary>
/// Lua binding for SolreMex.AssetManager.
/// </summary>
public class Lua_SolreMex_AssetManager : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int LoadAsset_s(IntPtr l) {
        try {
            string a1;
            checkType(l, 1, out a1);
            Action<UnityEngine.Object, object> a2;
            // The Lua value in slot 2 is converted into a callback that takes a UnityEngine.Object
            // and an object. Slot 3 supplies a further argument of any type, which is passed to
            // LoadAsset with it.
            SLua.LuaDelegation.checkDelegate(l, 2, out a2);
            object a3;
            checkType<object>(l, 3, out a3);
            SolreMex.AssetManager.LoadAsset(a1, a2, a3);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int StopLoadAsset_s(IntPtr l) {
        try {
            string a1;
            checkType(l, 1, out a1);
            SolreMex.AssetManager.StopLoadAsset(a1);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int DestroyAsset_s(IntPtr l) {
        try {
            string a1;
            checkType(l, 1, out a1);
            SolreMex.AssetManager.DestroyAsset(a1);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "SolreMex.AssetManager");
        addMember(l, LoadAsset_s, "LoadAsset_s");
        addMember(l, StopLoadAsset_s, "StopLoadAsset_s");
        addMember(l, DestroyAsset_s, "DestroyAsset_s");
        // The null constructor means Lua cannot create AssetManager. MonoBehaviour is given as the
        // parent type so that inherited members resolve through it.
        createTypeMetatable(l, null, typeof(SolreMex.AssetManager), typeof(UnityEngine.MonoBehaviour));
    }
}
