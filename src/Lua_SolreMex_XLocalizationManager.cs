/*
 * Binds SolreMex.XLocalizationManager for Lua: three instance lookups that take string arguments
 * and return a string, plus read-only static LANGUAGE and instance. Instance methods first resolve
 * the receiver with checkSelf and then read their arguments from slot 2 onward, in parameter
 * order. Results follow a true flag, and exceptions become an error return.
 */
using System;

/// <summary>
/// Lua binding for SolreMex.XLocalizationManager.
/// </summary>
public class Lua_SolreMex_XLocalizationManager : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            SolreMex.XLocalizationManager o = new SolreMex.XLocalizationManager();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetResourcesLanguage(IntPtr l) {
        try {
            // The receiver is slot 1, so a Lua call written with a dot instead of a colon shifts
            // every argument, and the cast or the later checks fail.
            SolreMex.XLocalizationManager self = (SolreMex.XLocalizationManager)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            string ret = self.GetResourcesLanguage(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetText(IntPtr l) {
        try {
            SolreMex.XLocalizationManager self = (SolreMex.XLocalizationManager)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            string a2;
            checkType(l, 3, out a2);
            string a3;
            checkType(l, 4, out a3);
            // Arguments map slot by slot: GetText(a, b, c) called with a colon puts a in slot 2, b
            // in 3 and c in 4, and they are passed in that order.
            string ret = self.GetText(a1, a2, a3);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetPath(IntPtr l) {
        try {
            SolreMex.XLocalizationManager self = (SolreMex.XLocalizationManager)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            string a2;
            checkType(l, 3, out a2);
            // GetPath follows the same layout with two strings, from slots 2 and 3.
            string ret = self.GetPath(a1, a2);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_LANGUAGE(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, SolreMex.XLocalizationManager.LANGUAGE);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_instance(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, SolreMex.XLocalizationManager.instance);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "SolreMex.XLocalizationManager");
        addMember(l, GetResourcesLanguage, "GetResourcesLanguage");
        addMember(l, GetText, "GetText");
        addMember(l, GetPath, "GetPath");
        // Both statics are registered with a null setter, so Lua can read but not assign them;
        // false marks them as static.
        addMember(l, "LANGUAGE", get_LANGUAGE, null, false);
        addMember(l, "instance", get_instance, null, false);
        // The constructor lets Lua create a new manager in addition to reading the shared
        // instance.
        createTypeMetatable(l, constructor, typeof(SolreMex.XLocalizationManager));
    }
}
