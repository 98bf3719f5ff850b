/*
 * Bridges EventDelegate to Lua. Every callback reads its arguments from the Lua stack, calls the
 * matching EventDelegate member, pushes true followed by any result, and returns how many values
 * it pushed; an exception thrown inside is caught and handed to error, whose return value becomes
 * that count. Instance functions get the object through checkSelf, while the _s functions are
 * static and read a List<EventDelegate> from slot 1. reg must run before any of this is reachable
 * from Lua, since it binds the methods, seven properties and the constructor into the type table.
 */
using LuaInterface;
using SLua;
using System;
using System.Collections.Generic;

public class Lua_EventDelegate : LuaObject
{
    /// <summary>
    /// Picks an EventDelegate constructor by stack size, where slot 1 is counted and real arguments
    /// begin at slot 2. One slot builds an empty delegate, two turn slot 2 into an
    /// EventDelegate.Callback, and three bind a MonoBehaviour and a method name. For example,
    /// passing a single Lua function gives argc 2 and the Callback branch. Each successful branch
    /// returns two values: true, then the new object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            EventDelegate o;
            if (argc == 1)
            {
                o = new EventDelegate();
                pushValue(l, true);
                pushValue(l, o);
                result = 2;
            }
            else if (argc == 2)
            {
                EventDelegate.Callback call;
                // The op value checkDelegate returns is not used here; only the converted Callback
                // matters, and it goes straight into the new EventDelegate.
                LuaDelegation.checkDelegate(l, 2, out call);
                o = new EventDelegate(call);
                pushValue(l, true);
                pushValue(l, o);
                result = 2;
            }
            else if (argc == 3)
            {
                UnityEngine.MonoBehaviour target;
                checkType<UnityEngine.MonoBehaviour>(l, 2, out target);
                string methodName;
                checkType(l, 3, out methodName);
                o = new EventDelegate(target, methodName);
                pushValue(l, true);
                pushValue(l, o);
                result = 2;
            }
            else
            {
                // Any other stack size builds nothing and is reported through error, not through
                // the false-plus-message pair that the _s dispatchers below push when no overload
                // matches.
                result = error(l, "New object failed.");
            }
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Rebinds an existing EventDelegate through EventDelegate.Set to a MonoBehaviour read from
    /// slot 2 and a method name from slot 3, and returns only the success flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Set(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            UnityEngine.MonoBehaviour target;
            checkType<UnityEngine.MonoBehaviour>(l, 2, out target);
            string methodName;
            checkType(l, 3, out methodName);
            eventDelegate.Set(target, methodName);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Runs the delegate and returns two values, so Lua sees both that the call completed and the
    /// bool Execute itself reported; the first is true even when the second is false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Execute(IntPtr l)
    {
        int result;
        try
        {
            EventDelegate eventDelegate = (EventDelegate)checkSelf(l);
            bool ret = eventDelegate.Execute();
            pushValue(l, true);
            pushValue(l, ret);
            result = 2;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Clears the delegate through EventDelegate.Clear; Lua receives only the success flag.
    /// </summary>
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

    /// <summary>
    /// Static: with no self slot, slot 1 must convert to a List&lt;EventDelegate&gt;, and the whole
    /// list goes to EventDelegate.Execute at once. Lua gets one value, true, and no outcome for
    /// each entry.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Execute_s(IntPtr l)
    {
        int result;
        try
        {
            List<EventDelegate> list;
            checkType<List<EventDelegate>>(l, 1, out list);
            EventDelegate.Execute(list);
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Passes the list from slot 1 to EventDelegate.IsValid and returns its bool as the second
    /// value after the success flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int IsValid_s(IntPtr l)
    {
        int result;
        try
        {
            List<EventDelegate> list;
            checkType<List<EventDelegate>>(l, 1, out list);
            bool ret = EventDelegate.IsValid(list);
            pushValue(l, true);
            pushValue(l, ret);
            result = 2;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// Chooses among three EventDelegate.Set overloads by testing stack types from slot 1. The
    /// EventDelegate test runs before the Callback test, so a stack that passes it takes the first
    /// branch and returns only true. A stack holding a Lua function takes the second branch and
    /// also returns the EventDelegate that Set produced.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Set_s(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (matchType(l, argc, 1, typeof(List<EventDelegate>), typeof(EventDelegate)))
            {
                List<EventDelegate> list;
                checkType<List<EventDelegate>>(l, 1, out list);
                EventDelegate del;
                checkType<EventDelegate>(l, 2, out del);
                EventDelegate.Set(list, del);
                pushValue(l, true);
                result = 1;
            }
            else if (matchType(l, argc, 1, typeof(List<EventDelegate>), typeof(EventDelegate.Callback)))
            {
                List<EventDelegate> list;
                checkType<List<EventDelegate>>(l, 1, out list);
                EventDelegate.Callback callback;
                LuaDelegation.checkDelegate(l, 2, out callback);
                EventDelegate o = EventDelegate.Set(list, callback);
                pushValue(l, true);
                pushValue(l, o);
                result = 2;
            }
            else if (argc == 3)
            {
                List<EventDelegate> list;
                checkType<List<EventDelegate>>(l, 1, out list);
                Action<object> action;
                LuaDelegation.checkDelegate(l, 2, out action);
                object param;
                checkType<object>(l, 3, out param);
                EventDelegate o = EventDelegate.Set(list, action, param);
                pushValue(l, true);
                pushValue(l, o);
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

    /// <summary>
    /// Chooses among four EventDelegate.Add overloads: an existing EventDelegate or a Lua function
    /// in slot 2, each with or without a bool oneShot in slot 3. The two-argument forms are tested
    /// before the three-argument ones, and in each pair the delegate-object form comes before the
    /// function form. Function branches return the EventDelegate that Add created as a second
    /// value; object branches return only true.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Add_s(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (matchType(l, argc, 1, typeof(List<EventDelegate>), typeof(EventDelegate)))
            {
                List<EventDelegate> list;
                checkType<List<EventDelegate>>(l, 1, out list);
                EventDelegate ev;
                checkType<EventDelegate>(l, 2, out ev);
                EventDelegate.Add(list, ev);
                pushValue(l, true);
                result = 1;
            }
            else if (matchType(l, argc, 1, typeof(List<EventDelegate>), typeof(EventDelegate.Callback)))
            {
                List<EventDelegate> list;
                checkType<List<EventDelegate>>(l, 1, out list);
                EventDelegate.Callback callback;
                LuaDelegation.checkDelegate(l, 2, out callback);
                EventDelegate o = EventDelegate.Add(list, callback);
                pushValue(l, true);
                pushValue(l, o);
                result = 2;
            }
            else if (matchType(l, argc, 1, typeof(List<EventDelegate>), typeof(EventDelegate), typeof(bool)))
            {
                List<EventDelegate> list;
                checkType<List<EventDelegate>>(l, 1, out list);
                EventDelegate ev;
                checkType<EventDelegate>(l, 2, out ev);
                bool oneShot;
                checkType(l, 3, out oneShot);
                EventDelegate.Add(list, ev, oneShot);
                pushValue(l, true);
                result = 1;
            }
            else if (matchType(l, argc, 1, typeof(List<EventDelegate>), typeof(EventDelegate.Callback), typeof(bool)))
            {
                List<EventDelegate> list;
                checkType<List<EventDelegate>>(l, 1, out list);
                EventDelegate.Callback callback;
                LuaDelegation.checkDelegate(l, 2, out callback);
                bool oneShot;
                checkType(l, 3, out oneShot);
                EventDelegate o = EventDelegate.Add(list, callback, oneShot);
                pushValue(l, true);
                pushValue(l, o);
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

    /// <summary>
    /// Removes either by EventDelegate object or by a Lua function converted to a Callback, testing
    /// the object form first. Both branches return the success flag and then the bool that
    /// EventDelegate.Remove returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Remove_s(IntPtr l)
    {
        int result;
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (matchType(l, argc, 1, typeof(List<EventDelegate>), typeof(EventDelegate)))
            {
                List<EventDelegate> list;
                checkType<List<EventDelegate>>(l, 1, out list);
                EventDelegate ev;
                checkType<EventDelegate>(l, 2, out ev);
                bool ret = EventDelegate.Remove(list, ev);
                pushValue(l, true);
                pushValue(l, ret);
                result = 2;
            }
            else if (matchType(l, argc, 1, typeof(List<EventDelegate>), typeof(EventDelegate.Callback)))
            {
                List<EventDelegate> list;
                checkType<List<EventDelegate>>(l, 1, out list);
                EventDelegate.Callback callback;
                LuaDelegation.checkDelegate(l, 2, out callback);
                bool ret = EventDelegate.Remove(list, callback);
                pushValue(l, true);
                pushValue(l, ret);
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

    /// <summary>
    /// The property accessors below share one shape: a getter pushes true and then the value,
    /// giving two results; a setter reads the new value from slot 2, assigns it, and pushes only
    /// true.
    /// </summary>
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
            bool oneShot;
            checkType(l, 2, out oneShot);
            eventDelegate.oneShot = oneShot;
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
            object luaTableObject;
            // Slot 2 is read as a plain object, so whatever checkType<object> produces from the
            // Lua value is stored in luaTableObject directly, with no narrower type.
            checkType<object>(l, 2, out luaTableObject);
            eventDelegate.luaTableObject = luaTableObject;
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
            // The new target must convert to a MonoBehaviour from slot 2 before it is assigned.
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
            string methodName;
            checkType(l, 2, out methodName);
            eventDelegate.methodName = methodName;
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
            EventDelegate.Parameter[] parameters;
            // checkArray converts the Lua value in slot 2 into an EventDelegate.Parameter array,
            // which is then assigned to the parameters field.
            checkArray<EventDelegate.Parameter>(l, 2, out parameters);
            eventDelegate.parameters = parameters;
            pushValue(l, true);
            result = 1;
        }
        catch (Exception e)
        {
            result = error(l, e);
        }
        return result;
    }

    /// <summary>
    /// isValid and isEnabled have getters only; reg passes null setters for them, so Lua can read
    /// these two but not assign them.
    /// </summary>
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
    /// Builds the EventDelegate type table: eight functions by name, then seven properties whose
    /// trailing true matches accessors that read the object through checkSelf. createTypeMetatable
    /// receives constructor, so Lua can create EventDelegate objects, and no parent type is given.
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
        addMember(l, "isValid", get_isValid, null, true);
        addMember(l, "isEnabled", get_isEnabled, null, true);
        createTypeMetatable(l, constructor, typeof(EventDelegate));
    }
}
