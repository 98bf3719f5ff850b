/*
 * Lets Lua call InitChildren on an IgnoreTimeParticleSystem component. The wrapper takes the
 * component from stack slot 1, calls the method, and returns a lone true flag, or the result of
 * error if an exception is thrown; reg registers the method with MonoBehaviour as the base type.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_IgnoreTimeParticleSystem : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int InitChildren(IntPtr l)
    {
        try
        {
            IgnoreTimeParticleSystem self=(IgnoreTimeParticleSystem)checkSelf(l);
            self.InitChildren();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"IgnoreTimeParticleSystem");
        addMember(l,InitChildren,"InitChildren");
        createTypeMetatable(l,null, typeof(IgnoreTimeParticleSystem),typeof(UnityEngine.MonoBehaviour));
    }
}
