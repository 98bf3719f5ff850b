/*
 * Exposes a GameManager component to Lua: three instance methods that take no arguments, the
 * static instance field, and the restartObject GameObject field. There is no constructor, so Lua
 * can only reach objects created elsewhere, for example through instance. Every callback pushes
 * true first, then any value, and routes exceptions to error.
 */
using System;

/// <summary>
/// Lua binding for GameManager.
/// </summary>
public class Lua_GameManager : SLua.LuaObject {
    /// <summary>
    /// This method and the two below take no arguments beyond self and return only the success
    /// flag.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int DllUpdateRestartGame(IntPtr l) {
        try {
            GameManager self = (GameManager)checkSelf(l);
            self.DllUpdateRestartGame();
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int HideRestartObject(IntPtr l) {
        try {
            GameManager self = (GameManager)checkSelf(l);
            self.HideRestartObject();
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int BtnFixGame(IntPtr l) {
        try {
            GameManager self = (GameManager)checkSelf(l);
            self.BtnFixGame();
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Static: no self is checked, so this reads GameManager.instance whatever is in slot 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_instance(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, GameManager.instance);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Assigning from Lua replaces the static GameManager.instance itself, so every later reader of
    /// that field, in C# or Lua, sees the value taken from slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_instance(IntPtr l) {
        try {
            GameManager v;
            checkType(l, 2, out v);
            GameManager.instance = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_restartObject(IntPtr l) {
        try {
            GameManager self = (GameManager)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.restartObject);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Slot 2 must convert to a UnityEngine.GameObject before it replaces restartObject.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_restartObject(IntPtr l) {
        try {
            GameManager self = (GameManager)checkSelf(l);
            UnityEngine.GameObject v;
            checkType(l, 2, out v);
            self.restartObject = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// instance is registered with false as a static member and restartObject with true as a
    /// per-object one; a null constructor and MonoBehaviour as parent complete the type.
    /// </summary>
    public static void reg(IntPtr l) {
        getTypeTable(l, "GameManager");
        addMember(l, DllUpdateRestartGame, "DllUpdateRestartGame");
        addMember(l, HideRestartObject, "HideRestartObject");
        addMember(l, BtnFixGame, "BtnFixGame");
        addMember(l, "instance", get_instance, set_instance, false);
        addMember(l, "restartObject", get_restartObject, set_restartObject, true);
        createTypeMetatable(l, null, typeof(GameManager), typeof(UnityEngine.MonoBehaviour));
    }
}
