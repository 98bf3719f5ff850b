/*
 * Exposes LogUpLoadManager to Lua scripts through SLua. reg builds the type table, adds two
 * instance methods, two static methods and a read-only static instance property, then creates the
 * metatable. Each callback reads its arguments from the Lua stack and calls the matching
 * LogUpLoadManager member. It pushes true first so the Lua side can tell success from failure. Any
 * exception is caught and handed to error instead of leaving the callback.
 */
using System;
using SLua;
using System.IO;
public class Lua_LogUpLoadManager : LuaObject
{
    static public int UpLoadLog(IntPtr l)
    {
        try
        {
            // checkSelf takes the instance from stack index 1, so the five string arguments start
            // at index 2. They are passed to UpLoadLog in stack order.
            LogUpLoadManager self = (LogUpLoadManager)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            string a2;
            checkType(l, 3, out a2);
            string a3;
            checkType(l, 4, out a3);
            string a4;
            checkType(l, 5, out a4);
            string a5;
            checkType(l, 6, out a5);
            self.UpLoadLog(a1, a2, a3, a4, a5);
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int UpLoadInfo(IntPtr l)
    {
        try
        {
            LogUpLoadManager self = (LogUpLoadManager)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            UnityEngine.WWWForm a2;
            checkType<UnityEngine.WWWForm>(l, 3, out a2);
            self.UpLoadInfo(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int CopyStream_s(IntPtr l)
    {
        try
        {
            // CopyStream_s is static and has no self, so its two streams are read from indexes 1
            // and 2.
            System.IO.Stream a1;
            checkType<System.IO.Stream>(l, 1, out a1);
            System.IO.Stream a2;
            checkType<System.IO.Stream>(l, 2, out a2);
            LogUpLoadManager.CopyStream(a1, a2);
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int GetNowTime_s(IntPtr l)
    {
        try
        {
            var ret = LogUpLoadManager.GetNowTime();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int get_instance(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, LogUpLoadManager.instance);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"LogUpLoadManager");
        addMember(l,UpLoadLog,"UpLoadLog");
        addMember(l,UpLoadInfo,"UpLoadInfo");
        addMember(l,CopyStream_s,"CopyStream_s");
        addMember(l,GetNowTime_s,"GetNowTime_s");
        // The false flag registers instance as a static property with no setter, so Lua can read
        // LogUpLoadManager.instance but cannot assign it.
        addMember(l, "instance", get_instance, null, false);
        createTypeMetatable(l,null, typeof(LogUpLoadManager));
    }
}
