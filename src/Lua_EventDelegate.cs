using LuaInterface;
using SLua;
using System;
using System.Collections.Generic;

/// <summary>
/// SLua binding that exposes NGUI's EventDelegate to Lua. Every method returns a count of values
/// pushed: the first is a success flag (true), followed by the result if there is one; on an
/// exception the error helper's result is returned instead.
/// </summary>
public class Lua_EventDelegate : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        int result;
        try
        {
            int num = LuaDLL.lua_gettop(l);
            EventDelegate o;
            // lua_gettop counts the class table or self at slot 1, so one value means no
            // constructor arguments, two means a callback and three means a target plus method
            // name. Any other count is reported as an error, not thrown.
            if (num == 1)
            {
                o = new EventDelegate();
                pushValue(l, true);
                pushValue(l, o);
                result = 2;
            }
            else if (num == 2)
            {
                EventDelegate.Callback arg;
                // The Lua function at slot 2 is wrapped as an EventDelegate.Callback through
                // SLua's delegate bridge, so the new delegate calls back into Lua.
                LuaDelegation.checkDelegate(l, 2, out arg);
                o = new EventDelegate(arg);
                pushValue(l, true);
                pushValue(l, o);
                result = 2;
            }
            else if (num == 3)
            {
                UnityEngine.MonoBehaviour arg2;
                checkType<UnityEngine.MonoBehaviour>(l, 2, out arg2);
                string text;
                checkType(l, 3, out text);
                o = new EventDelegate(arg2, text);
                pushValue(l, true);
                pushValue(l, o);
                result = 2;
            }
            else
            {
                // Unlike the overloaded statics below, a constructor arity mismatch is raised as a
                // Lua error instead of returning false plus a message.
                result = error(l, "New object failed.");
            }
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Set(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            UnityEngine.MonoBehaviour arg;
            checkType<UnityEngine.MonoBehaviour>(l, 2, out arg);
            string arg2;
            checkType(l, 3, out arg2);
            eventDelegate.Set(arg, arg2);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Execute(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            // Both the success flag and Execute's own bool are returned, so Lua receives two
            // values: true and the result.
            bool b = eventDelegate.Execute();
            pushValue(l, true);
            pushValue(l, b);
            result = 2;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Clear(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            eventDelegate.Clear();
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Execute_s(IntPtr l)
    {
        int result;
        try
        {
            List<EventDelegate> arg;
            checkType<List<EventDelegate>>(l, 1, out arg);
            EventDelegate.Execute(arg);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int IsValid_s(IntPtr l)
    {
        int result;
        try
        {
            List<EventDelegate> arg;
            checkType<List<EventDelegate>>(l, 1, out arg);
            bool b = EventDelegate.IsValid(arg);
            pushValue(l, true);
            pushValue(l, b);
            result = 2;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Set_s(IntPtr l)
    {
        int result;
        try
        {
            int num = LuaDLL.lua_gettop(l);
            // Overloads are tried in order by runtime type. A value that is an EventDelegate
            // matches the first branch before the Callback branch is considered, so the order of
            // these checks decides which Set runs.
            if (matchType(l, num, 1, typeof(List<EventDelegate>), typeof(EventDelegate)))
            {
                List<EventDelegate> arg;
                checkType<List<EventDelegate>>(l, 1, out arg);
                EventDelegate arg2;
                checkType<EventDelegate>(l, 2, out arg2);
                EventDelegate.Set(arg, arg2);
                pushValue(l, true);
                result = 1;
            }
            else if (matchType(l, num, 1, typeof(List<EventDelegate>), typeof(EventDelegate.Callback)))
            {
                List<EventDelegate> arg3;
                checkType<List<EventDelegate>>(l, 1, out arg3);
                EventDelegate.Callback arg4;
                LuaDelegation.checkDelegate(l, 2, out arg4);
                // Only the Callback and Action overloads push the EventDelegate that Set builds.
                // The EventDelegate overload pushes just the flag, so Lua gets one value or two
                // depending on the argument type.
                EventDelegate o = EventDelegate.Set(arg3, arg4);
                pushValue(l, true);
                pushValue(l, o);
                result = 2;
            }
            else if (num == 3)
            {
                List<EventDelegate> arg5;
                checkType<List<EventDelegate>>(l, 1, out arg5);
                Action<object> arg6;
                // The Lua function is bridged as Action<object>, and slot 3 is passed as the
                // object argument that Set stores with it.
                LuaDelegation.checkDelegate(l, 2, out arg6);
                object arg7;
                checkType<object>(l, 3, out arg7);
                EventDelegate o2 = EventDelegate.Set(arg5, arg6, arg7);
                pushValue(l, true);
                pushValue(l, o2);
                result = 2;
            }
            else
            {
                // An unmatched overload is returned as false plus a message rather than raised as
                // an error. Lua callers must check the first return value to notice it.
                pushValue(l, false);
                LuaDLL.lua_pushstring(l, "No matched override function to call");
                result = 2;
            }
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Add_s(IntPtr l)
    {
        int result;
        try
        {
            int num = LuaDLL.lua_gettop(l);
            // Two-argument forms are tested before three-argument ones. matchType compares against
            // the full argument count, so a trailing bool selects the later branches and never the
            // earlier ones.
            if (matchType(l, num, 1, typeof(List<EventDelegate>), typeof(EventDelegate)))
            {
                List<EventDelegate> arg;
                checkType<List<EventDelegate>>(l, 1, out arg);
                EventDelegate arg2;
                checkType<EventDelegate>(l, 2, out arg2);
                EventDelegate.Add(arg, arg2);
                pushValue(l, true);
                result = 1;
            }
            else if (matchType(l, num, 1, typeof(List<EventDelegate>), typeof(EventDelegate.Callback)))
            {
                List<EventDelegate> arg3;
                checkType<List<EventDelegate>>(l, 1, out arg3);
                EventDelegate.Callback arg4;
                LuaDelegation.checkDelegate(l, 2, out arg4);
                EventDelegate o = EventDelegate.Add(arg3, arg4);
                pushValue(l, true);
                pushValue(l, o);
                result = 2;
            }
            else if (matchType(l, num, 1, typeof(List<EventDelegate>), typeof(EventDelegate), typeof(bool)))
            {
                List<EventDelegate> arg5;
                checkType<List<EventDelegate>>(l, 1, out arg5);
                EventDelegate arg6;
                checkType<EventDelegate>(l, 2, out arg6);
                bool arg7;
                checkType(l, 3, out arg7);
                EventDelegate.Add(arg5, arg6, arg7);
                pushValue(l, true);
                result = 1;
            }
            else if (matchType(l, num, 1, typeof(List<EventDelegate>), typeof(EventDelegate.Callback), typeof(bool)))
            {
                List<EventDelegate> arg8;
                checkType<List<EventDelegate>>(l, 1, out arg8);
                EventDelegate.Callback arg9;
                LuaDelegation.checkDelegate(l, 2, out arg9);
                bool arg10;
                checkType(l, 3, out arg10);
                EventDelegate o2 = EventDelegate.Add(arg8, arg9, arg10);
                pushValue(l, true);
                pushValue(l, o2);
                result = 2;
            }
            else
            {
                pushValue(l, false);
                LuaDLL.lua_pushstring(l, "No matched override function to call");
                result = 2;
            }
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Remove_s(IntPtr l)
    {
        int result;
        try
        {
            int num = LuaDLL.lua_gettop(l);
            if (matchType(l, num, 1, typeof(List<EventDelegate>), typeof(EventDelegate)))
            {
                List<EventDelegate> arg;
                checkType<List<EventDelegate>>(l, 1, out arg);
                EventDelegate arg2;
                checkType<EventDelegate>(l, 2, out arg2);
                // Both Remove forms return the bool from EventDelegate.Remove after the success
                // flag, so Lua always gets two values on a match.
                bool b = EventDelegate.Remove(arg, arg2);
                pushValue(l, true);
                pushValue(l, b);
                result = 2;
            }
            else if (matchType(l, num, 1, typeof(List<EventDelegate>), typeof(EventDelegate.Callback)))
            {
                List<EventDelegate> arg3;
                checkType<List<EventDelegate>>(l, 1, out arg3);
                EventDelegate.Callback arg4;
                LuaDelegation.checkDelegate(l, 2, out arg4);
                bool b2 = EventDelegate.Remove(arg3, arg4);
                pushValue(l, true);
                pushValue(l, b2);
                result = 2;
            }
            else
            {
                pushValue(l, false);
                LuaDLL.lua_pushstring(l, "No matched override function to call");
                result = 2;
            }
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_oneShot(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            pushValue(l, true);
            pushValue(l, eventDelegate.oneShot);
            result = 2;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_oneShot(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            bool arg;
            checkType(l, 2, out arg);
            eventDelegate.oneShot = arg;
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_luaTableObject(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            pushValue(l, true);
            pushValue(l, eventDelegate.luaTableObject);
            result = 2;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_luaTableObject(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            object arg;
            // Any Lua value is accepted and stored as a plain object, and get_luaTableObject hands
            // the same object back.
            checkType<object>(l, 2, out arg);
            eventDelegate.luaTableObject = arg;
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_target(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            pushValue(l, true);
            pushValue(l, eventDelegate.target);
            result = 2;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_target(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            UnityEngine.MonoBehaviour target;
            // The target must convert to a MonoBehaviour; otherwise checkType throws and the error
            // path runs.
            checkType<UnityEngine.MonoBehaviour>(l, 2, out target);
            eventDelegate.target = target;
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_methodName(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            pushValue(l, true);
            pushValue(l, eventDelegate.methodName);
            result = 2;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_methodName(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            string arg;
            checkType(l, 2, out arg);
            eventDelegate.methodName = arg;
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_parameters(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            pushValue(l, true);
            pushValue(l, eventDelegate.parameters);
            result = 2;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_parameters(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            EventDelegate.Parameter[] arg;
            // The Lua array is converted into a new Parameter[] and assigned as a whole, replacing
            // the existing parameters.
            checkArray<EventDelegate.Parameter>(l, 2, out arg);
            eventDelegate.parameters = arg;
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isValid(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            pushValue(l, true);
            pushValue(l, eventDelegate.isValid);
            result = 2;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isEnabled(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            pushValue(l, true);
            pushValue(l, eventDelegate.isEnabled);
            result = 2;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Registers the members on the "EventDelegate" type table. Names ending in _s are the static
    /// list helpers and must be called without an instance. createTypeMetatable comes last so that
    /// it captures every member added above.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "EventDelegate");
        addMember(l, Set, "Set");
        addMember(l, Execute, "Execute");
        addMember(l, Clear, "Clear");
        addMember(l, Execute_s, "Execute_s");
        addMember(l, IsValid_s, "IsValid_s");
        addMember(l, Set_s, "Set_s");
        addMember(l, Add_s, "Add_s");
        addMember(l, Remove_s, "Remove_s");
        addMember(l, "oneShot", get_oneShot, set_oneShot, true);
        addMember(l, "luaTableObject", get_luaTableObject, set_luaTableObject, true);
        addMember(l, "target", get_target, set_target, true);
        addMember(l, "methodName", get_methodName, set_methodName, true);
        addMember(l, "parameters", get_parameters, set_parameters, true);
        // isValid and isEnabled have no setter, so they are read-only from Lua.
        addMember(l, "isValid", get_isValid, null, true);
        addMember(l, "isEnabled", get_isEnabled, null, true);
        createTypeMetatable(l, constructor, typeof(EventDelegate));
    }
}
