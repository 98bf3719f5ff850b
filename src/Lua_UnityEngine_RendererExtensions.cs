/*
 * Exposes the static RendererExtensions.UpdateGIMaterials to Lua. reg passes neither a constructor
 * nor a parent type to createTypeMetatable.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_UnityEngine_RendererExtensions : LuaObject {
    static LuaCSFunction fut;

    public Lua_UnityEngine_RendererExtensions() {
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int UpdateGIMaterials_s(IntPtr l) {
        try {
            {
                UnityEngine.Renderer r;
                checkType<UnityEngine.Renderer>(l, 1, out r);
                UnityEngine.RendererExtensions.UpdateGIMaterials(r);
                pushValue(l, true);
            }
            return 1;
        }
        catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "UnityEngine.RendererExtensions");
        addMember(l, UpdateGIMaterials_s, "UpdateGIMaterials_s");
        createTypeMetatable(l, null, typeof(UnityEngine.RendererExtensions));
    }
}
