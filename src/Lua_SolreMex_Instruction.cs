/*
 * Binds SolreMex.Instruction for Lua with a parameterless constructor plus five read-write
 * instance fields: moduleId, cmd, serverData, backType and socketClientVO. Each getter reads the
 * receiver from slot 1 and pushes the field's current value. Each setter converts slot 2 to the
 * field's type before assigning, so a value of the wrong type raises a Lua error and leaves the
 * field unchanged. The Lua names in reg match the field names, so a script writes inst.cmd = 3 to
 * reach set_cmd.
 */
using System;

/// <summary>
/// Lua binding for SolreMex.Instruction.
/// </summary>
public class Lua_SolreMex_Instruction : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            // Takes no arguments; values passed from Lua are not read.
            SolreMex.Instruction o = new SolreMex.Instruction();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_moduleId(IntPtr l) {
        try {
            SolreMex.Instruction self = (SolreMex.Instruction)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.moduleId);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_moduleId(IntPtr l) {
        try {
            SolreMex.Instruction self = (SolreMex.Instruction)checkSelf(l);
            int v;
            // moduleId is an int, so checkType must convert slot 2 to int; non-numeric input
            // throws before the assignment.
            checkType(l, 2, out v);
            self.moduleId = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_cmd(IntPtr l) {
        try {
            SolreMex.Instruction self = (SolreMex.Instruction)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.cmd);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_cmd(IntPtr l) {
        try {
            SolreMex.Instruction self = (SolreMex.Instruction)checkSelf(l);
            int v;
            // cmd uses the same int conversion as moduleId.
            checkType(l, 2, out v);
            self.cmd = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_serverData(IntPtr l) {
        try {
            SolreMex.Instruction self = (SolreMex.Instruction)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.serverData);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_serverData(IntPtr l) {
        try {
            SolreMex.Instruction self = (SolreMex.Instruction)checkSelf(l);
            object v;
            // serverData accepts any Lua value, including tables, as an object.
            checkType<object>(l, 2, out v);
            self.serverData = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_backType(IntPtr l) {
        try {
            SolreMex.Instruction self = (SolreMex.Instruction)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.backType);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_backType(IntPtr l) {
        try {
            SolreMex.Instruction self = (SolreMex.Instruction)checkSelf(l);
            bool v;
            // backType is converted to bool, and checkType decides which Lua values it accepts.
            checkType(l, 2, out v);
            self.backType = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_socketClientVO(IntPtr l) {
        try {
            SolreMex.Instruction self = (SolreMex.Instruction)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.socketClientVO);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_socketClientVO(IntPtr l) {
        try {
            SolreMex.Instruction self = (SolreMex.Instruction)checkSelf(l);
            SolreMex.SocketClientVO v;
            // Slot 2 must hold a SolreMex.SocketClientVO object that SLua can convert.
            checkType(l, 2, out v);
            self.socketClientVO = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "SolreMex.Instruction");
        addMember(l, "moduleId", get_moduleId, set_moduleId, true);
        addMember(l, "cmd", get_cmd, set_cmd, true);
        addMember(l, "serverData", get_serverData, set_serverData, true);
        addMember(l, "backType", get_backType, set_backType, true);
        addMember(l, "socketClientVO", get_socketClientVO, set_socketClientVO, true);
        // Registering the constructor here lets Lua create Instruction objects directly. The true
        // flags above make every field an instance member.
        createTypeMetatable(l, constructor, typeof(SolreMex.Instruction));
    }
}
