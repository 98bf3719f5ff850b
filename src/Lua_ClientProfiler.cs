/*
 * Exposes ClientProfiler to Lua scripts through SLua. reg builds the type table, adds the two
 * static sampling functions and installs a metatable whose constructor makes a new ClientProfiler.
 * On success each callback pushes true as a status flag before any result and returns how many
 * values it pushed, while exceptions go back to Lua through error(l, e).
 */
using System;
using SLua;
using LuaInterface;

public class Lua_ClientProfiler : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            ClientProfiler o = new ClientProfiler();
            pushValue(l, true);
            pushValue(l, o);
            // Two values go back, the success flag and the new instance, so the count must match
            // both pushes.
            return 2;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int BeginSample_s(IntPtr l) {
        try {
            // lua_gettop counts the arguments actually passed, and that count picks which
            // BeginSample overload runs.
            int argc = LuaDLL.lua_gettop(l);
            if(argc == 1) {
                int id;
                checkType(l, 1, out id);
                ClientProfiler.BeginSample(id);
                pushValue(l, true);
                return 1;
            }
            else if(argc == 2) {
                // With two arguments, slot 1 must convert to an int id and slot 2 to a string
                // name, or checkType throws into the catch below.
                int id;
                checkType(l, 1, out id);
                string name;
                checkType(l, 2, out name);
                ClientProfiler.BeginSample(id, name);
                pushValue(l, true);
                return 1;
            }
            // Any other count, including zero or three, is not raised as an error; Lua instead
            // receives false and a message string.
            pushValue(l, false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int EndSample_s(IntPtr l) {
        try {
            ClientProfiler.EndSample();
            pushValue(l, true);
            return 1;
        }
        catch(Exception e) {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l, "ClientProfiler");
        addMember(l, BeginSample_s, "BeginSample_s");
        addMember(l, EndSample_s, "EndSample_s");
        // Passing constructor here is what lets scripts build ClientProfiler instances from the
        // type table.
        createTypeMetatable(l, constructor, typeof(ClientProfiler));
    }
}
