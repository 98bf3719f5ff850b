/*
 * Lets Lua construct GameCommandBase objects, call the static Destroy and ClearWait, call
 * FlyErrorCode on an instance, and read the static SEND_TF and RECEIVE_TF values. Every callback
 * pushes true first, then any result, and routes exceptions to error.
 */
using System;

/// <summary>
/// Lua binding for GameCommandBase.
/// </summary>
public class Lua_GameCommandBase : SLua.LuaObject {
    /// <summary>
    /// Reads only slot 2, as an int; for example, a 5 there builds GameCommandBase(5). Slot 1 is
    /// never read.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            int a1;
            checkType(l, 2, out a1);
            GameCommandBase o = new GameCommandBase(a1);
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Static call that reads no arguments from the stack; Lua gets just the success flag.
    /// ClearWait_s below works the same way.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Destroy_s(IntPtr l) {
        try {
            GameCommandBase.Destroy();
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int ClearWait_s(IntPtr l) {
        try {
            GameCommandBase.ClearWait();
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// Arguments come from slots 2, 3 and 4 as int, bool and int, in that order; the bool
    /// FlyErrorCode returns follows the success flag.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int FlyErrorCode(IntPtr l) {
        try {
            GameCommandBase self = (GameCommandBase)checkSelf(l);
            int a1;
            checkType(l, 2, out a1);
            bool a2;
            checkType(l, 3, out a2);
            int a3;
            checkType(l, 4, out a3);
            bool ret = self.FlyErrorCode(a1, a2, a3);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_SEND_TF(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, GameCommandBase.SEND_TF);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_RECEIVE_TF(IntPtr l) {
        try {
            pushValue(l, true);
            pushValue(l, GameCommandBase.RECEIVE_TF);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// The trailing false marks SEND_TF and RECEIVE_TF as static members, and their null setters
    /// make them read-only; SolreMex.CommandBase is recorded as the parent type.
    /// </summary>
    public static void reg(IntPtr l) {
        getTypeTable(l, "GameCommandBase");
        addMember(l, Destroy_s, "Destroy_s");
        addMember(l, ClearWait_s, "ClearWait_s");
        addMember(l, FlyErrorCode, "FlyErrorCode");
        addMember(l, "SEND_TF", get_SEND_TF, null, false);
        addMember(l, "RECEIVE_TF", get_RECEIVE_TF, null, false);
        createTypeMetatable(l, constructor, typeof(GameCommandBase), typeof(SolreMex.CommandBase));
    }
}
