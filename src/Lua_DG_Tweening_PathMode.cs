/*
 * Publishes the four DG.Tweening.PathMode values to Lua as integer constants in an enum table
 * named PathMode.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_DG_Tweening_PathMode : LuaObject {
    static public void reg(IntPtr l) {
        getEnumTable(l,"PathMode");
        addMember(l,(int)DG.Tweening.PathMode.Ignore,"Ignore");
        addMember(l,(int)DG.Tweening.PathMode.Full3D,"Full3D");
        addMember(l,(int)DG.Tweening.PathMode.TopDown2D,"TopDown2D");
        addMember(l,(int)DG.Tweening.PathMode.Sidescroller2D,"Sidescroller2D");
        // Pops the enum table that getEnumTable left on the Lua stack, keeping the stack balanced.
        LuaDLL.lua_pop(l, 1);
    }
}
