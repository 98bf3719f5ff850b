using System;
using SLua;
using LuaInterface;

public class Lua_DG_Tweening_PathMode : LuaObject {
    static public void reg(IntPtr l) {
        getEnumTable(l,"PathMode");
        // Each numeric value must equal the DOTween PathMode member of the same name, because
        // scripts pass these numbers straight back as the enum.
        addMember(l,0,"Ignore");
        addMember(l,1,"Full3D");
        addMember(l,2,"TopDown2D");
        addMember(l,3,"Sidescroller2D");
        LuaDLL.lua_pop(l, 1);
    }
}
