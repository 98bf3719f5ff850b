/*
 * Registers SiegeNormalTroop for Lua with only its constructor and CustomUpdate. Every other
 * member is reached through the SiegeTroopBase binding.
 */
using System;
using SLua;
public class Lua_SiegeNormalTroop : LuaObject
{
    static public int constructor(IntPtr l)
    {
        try
        {
            SiegeNormalTroop o;
            o = new SiegeNormalTroop();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int CustomUpdate(IntPtr l)
    {
        try
        {
            // The cast throws if slot 1 is not a SiegeNormalTroop, and the catch reports that
            // throw as a Lua error.
            SiegeNormalTroop self = (SiegeNormalTroop)checkSelf(l);

            self.CustomUpdate();
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"SiegeNormalTroop");
        addMember(l, CustomUpdate, "CustomUpdate");
        // Naming SiegeTroopBase as the parent type is what lets Lua code use the base members on a
        // SiegeNormalTroop.
        createTypeMetatable(l,constructor, typeof(SiegeNormalTroop), typeof(SiegeTroopBase));
    }
}
