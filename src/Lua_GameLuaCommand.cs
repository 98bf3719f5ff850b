/// <summary>
/// Exposes GameLuaCommand to Lua scripts through SLua. Each static function reads its arguments
/// from the Lua stack by position, calls the matching constructor or instance method, and pushes
/// the results. Each one pushes true as a success flag first, then any return value, and returns
/// how many values it pushed. Exceptions are caught and passed to SLua.LuaObject.error instead of
/// escaping into native code. reg has to run against a Lua state before scripts can use the type,
/// because it builds the type table and metatable that these functions are bound into.
/// </summary>
public class Lua_GameLuaCommand : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            GameLuaCommand command;
            int commandId;
            // The command id is read from index 2, so whatever sits at index 1 is not used as an
            // argument.
            SLua.LuaObject.checkType(l, 2, out commandId);
            command = new GameLuaCommand(commandId);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, command);
            // The count matches the two pushed values: the success flag and the new command.
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int FlyErrorCode(System.IntPtr l) {
        try {
            // checkSelf takes the instance from index 1, so the method arguments start at index 2.
            GameLuaCommand self = (GameLuaCommand)SLua.LuaObject.checkSelf(l);
            int errorCode;
            SLua.LuaObject.checkType(l, 2, out errorCode);
            bool flyTxt;
            SLua.LuaObject.checkType(l, 3, out flyTxt);
            bool ret = self.FlyErrorCode(errorCode, flyTxt);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int FlyErrorCodeByCustomMid(System.IntPtr l) {
        try {
            GameLuaCommand self = (GameLuaCommand)SLua.LuaObject.checkSelf(l);
            int errorCode;
            SLua.LuaObject.checkType(l, 2, out errorCode);
            bool flyTxt;
            SLua.LuaObject.checkType(l, 3, out flyTxt);
            int customMid;
            SLua.LuaObject.checkType(l, 4, out customMid);
            bool ret = self.FlyErrorCodeByCustomMid(errorCode, flyTxt, customMid);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, ret);
            return 2;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int LuaRegisterHandler(System.IntPtr l) {
        try {
            GameLuaCommand self = (GameLuaCommand)SLua.LuaObject.checkSelf(l);
            int messageId;
            SLua.LuaObject.checkType(l, 2, out messageId);
            SolreMex.AppFrame.SendHandler sendHandler;
            // The Lua functions at indexes 3 and 5 are converted into SendHandler delegates before
            // being registered.
            SLua.LuaDelegation.checkDelegate(l, 3, out sendHandler);
            string name;
            SLua.LuaObject.checkType(l, 4, out name);
            SolreMex.AppFrame.SendHandler responseHandler;
            SLua.LuaDelegation.checkDelegate(l, 5, out responseHandler);
            self.LuaRegisterHandler(messageId, sendHandler, name, responseHandler);
            SLua.LuaObject.pushValue(l, true);
            // Only the success flag is pushed, because LuaRegisterHandler returns nothing.
            return 1;
        } catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }
    public static void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l, "GameLuaCommand");
        SLua.LuaObject.addMember(l, FlyErrorCode, "FlyErrorCode");
        SLua.LuaObject.addMember(l, FlyErrorCodeByCustomMid, "FlyErrorCodeByCustomMid");
        SLua.LuaObject.addMember(l, LuaRegisterHandler, "LuaRegisterHandler");
        // Binds constructor as the creator and registers GameLuaCommand with GameCommandBase as
        // its parent type.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(GameLuaCommand), typeof(GameCommandBase));
    }
}
