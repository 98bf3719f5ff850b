/*
 * Binds LuaWindows to Lua, registering its window lifecycle calls as methods and luaPath,
 * _luaInstance and windowParam as read-write instance properties. Each method takes the LuaWindows
 * from stack slot 1 through checkSelf, reads its other arguments from slot 2 onward, forwards them
 * unchanged to the C# method, and pushes true so the Lua side sees success. Getters push true and
 * then the value, returning 2. Any exception is caught per call and handed to error.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_LuaWindows : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // The window is created with new, not AddComponent.
            LuaWindows window = new LuaWindows();
            // Two values go back, the success flag and the new window object, which matches the
            // return count of 2.
            pushValue(l, true);
            pushValue(l, window);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int InitWins(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            self.InitWins();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int OpenWins(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            object data;
            // Both data and openParam are read as object, so no specific type is required, and
            // OpenWins receives whatever the Lua values convert to.
            checkType<object>(l, 2, out data);
            object openParam;
            checkType<object>(l, 3, out openParam);
            self.OpenWins(data, openParam);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int UpdateWins(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            int winUpdateId;
            // Slots follow the Lua call order after self. For window:UpdateWins(3, 1, data),
            // winUpdateId is 3 from slot 2, cmd is 1 from slot 3 and data comes from slot 4.
            checkType(l, 2, out winUpdateId);
            int cmd;
            checkType(l, 3, out cmd);
            object data;
            checkType<object>(l, 4, out data);
            self.UpdateWins(winUpdateId, cmd, data);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GUpdateWins(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            string key;
            // GUpdateWins takes a string key in slot 2 where UpdateWins takes two integers, and
            // data in slot 3 is passed on as object.
            checkType(l, 2, out key);
            object data;
            checkType<object>(l, 3, out data);
            self.GUpdateWins(key, data);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int AddEvent(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            // AddEvent and RemoveEvent read nothing beyond self, so no further Lua arguments are
            // consumed by these wrappers.
            self.AddEvent();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RemoveEvent(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            self.RemoveEvent();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int DelayRemove(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            object value;
            // DelayRemove, Remove, ShowWin and HideWin share this shape: one object argument from
            // slot 2 is handed on untouched.
            checkType<object>(l, 2, out value);
            self.DelayRemove(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Remove(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            object value;
            checkType<object>(l, 2, out value);
            self.Remove(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Dispose(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            // Only the C# Dispose runs, and this wrapper keeps no state of its own, so nothing
            // else is released here.
            self.Dispose();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int ShowWin(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            object value;
            checkType<object>(l, 2, out value);
            self.ShowWin(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int HideWin(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            object value;
            checkType<object>(l, 2, out value);
            self.HideWin(value);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_luaPath(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            pushValue(l, true);
            // Getters return 2, the leading true followed by the field value, which here is the
            // string luaPath.
            pushValue(l, self.luaPath);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_luaPath(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            string value;
            // Setters read the new value from slot 2 because slot 1 is self, and they return only
            // the success flag.
            checkType(l, 2, out value);
            self.luaPath = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get__luaInstance(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self._luaInstance);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set__luaInstance(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            LuaTable value;
            // The value is read as a LuaTable, unlike windowParam below, which accepts any object.
            checkType(l, 2, out value);
            self._luaInstance = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_windowParam(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.windowParam);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_windowParam(IntPtr l)
    {
        try
        {
            LuaWindows self = (LuaWindows)checkSelf(l);
            object value;
            checkType<object>(l, 2, out value);
            // windowParam stores whatever object the Lua value converts to, with no further type
            // check.
            self.windowParam = value;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "LuaWindows");
        // The names given here are the names Lua code calls, and each matches its C# method one
        // for one.
        addMember(l, InitWins, "InitWins");
        addMember(l, OpenWins, "OpenWins");
        addMember(l, UpdateWins, "UpdateWins");
        addMember(l, GUpdateWins, "GUpdateWins");
        addMember(l, AddEvent, "AddEvent");
        addMember(l, RemoveEvent, "RemoveEvent");
        addMember(l, DelayRemove, "DelayRemove");
        addMember(l, Remove, "Remove");
        addMember(l, Dispose, "Dispose");
        addMember(l, ShowWin, "ShowWin");
        addMember(l, HideWin, "HideWin");
        // The final true registers each property on instances rather than on the type table, and
        // passing both a getter and a setter makes it writable from Lua.
        addMember(l, "luaPath", get_luaPath, set_luaPath, true);
        addMember(l, "_luaInstance", get__luaInstance, set__luaInstance, true);
        addMember(l, "windowParam", get_windowParam, set_windowParam, true);
        // Passing constructor lets Lua create a LuaWindows, and typeof(Windows) names the parent
        // type so that members registered for Windows are reachable through LuaWindows too.
        createTypeMetatable(l, constructor, typeof(LuaWindows), typeof(Windows));
    }
}
