using System;

/// <summary>
/// Lua binding for the SiegeMotionType flags.
/// </summary>
public class Lua_SiegeMotionType : SLua.LuaObject {
    public static void reg(IntPtr l) {
        getEnumTable(l, "SiegeMotionType");
        addMember(l, 0, "None");
        addMember(l, 1, "Move");
        addMember(l, 2, "Attack");
        addMember(l, 4, "Hit");
        addMember(l, 8, "Dead");
        addMember(l, 16, "Other");
        LuaInterface.LuaDLL.lua_pop(l, 1);
    }
}
