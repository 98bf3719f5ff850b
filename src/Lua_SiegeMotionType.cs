/*
 * Publishes each SiegeMotionType value to Lua as an integer constant in an enum table.
 */
using System;

/// <summary>
/// Lua binding for the SiegeMotionType flags.
/// </summary>
public class Lua_SiegeMotionType : SLua.LuaObject {
    public static void reg(IntPtr l) {
        getEnumTable(l, "SiegeMotionType");
        addMember(l, (int)SiegeMotionType.None, "None");
        addMember(l, (int)SiegeMotionType.Move, "Move");
        addMember(l, (int)SiegeMotionType.Attack, "Attack");
        addMember(l, (int)SiegeMotionType.Hit, "Hit");
        addMember(l, (int)SiegeMotionType.Dead, "Dead");
        addMember(l, (int)SiegeMotionType.Other, "Other");
        // Pops the enum table pushed by getEnumTable, leaving the Lua stack as it was before reg.
        LuaInterface.LuaDLL.lua_pop(l, 1);
    }
}
