/*
 * Publishes DG.Tweening.PathType's Linear and CatmullRom members to Lua as named integers, then
 * pops one stack value.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_DG_Tweening_PathType : LuaObject {
    public static void reg(IntPtr l) {
        getEnumTable(l,"PathType");
        addMember(l,(int)DG.Tweening.PathType.Linear,"Linear");
        addMember(l,(int)DG.Tweening.PathType.CatmullRom,"CatmullRom");
        LuaDLL.lua_pop(l, 1);
    }
}
