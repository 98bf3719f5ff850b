/// <summary>
/// Exposes the TweenFillAmount tween to Lua scripts through SLua. Each static wrapper reads its
/// arguments from the Lua stack and runs the call on the C# object. It pushes true as a status
/// flag, then any result, and returns how many values it pushed. Exceptions are turned into Lua
/// errors instead of crossing the native boundary. reg must run while a Lua state is being set up,
/// so that scripts can construct the type and reach its methods and its from, to and value
/// properties.
/// </summary>
public class Lua_TweenFillAmount : SLua.LuaObject {

    public Lua_TweenFillAmount() {}

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(System.IntPtr l) {
        try {
            // The status flag goes on the stack before the new object, so Lua receives two results
            // in that order, which is why 2 is returned.
            TweenFillAmount obj = new TweenFillAmount();
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, obj);
            return 2;
        }
        catch (System.Exception e) {
            // Every wrapper hands its exception to SLua.LuaObject.error, and the count that call
            // returns becomes the wrapper's own result.
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetStartToCurrentValue(System.IntPtr l) {
        try {
            // checkSelf takes the instance from stack slot 1; if that slot holds another type, the
            // cast throws and the catch below reports it.
            TweenFillAmount self = (TweenFillAmount)SLua.LuaObject.checkSelf(l);
            self.SetStartToCurrentValue();
            // This call has no result, so only the status flag is pushed and the count is 1.
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetEndToCurrentValue(System.IntPtr l) {
        try {
            TweenFillAmount self = (TweenFillAmount)SLua.LuaObject.checkSelf(l);
            self.SetEndToCurrentValue();
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_from(System.IntPtr l) {
        try {
            TweenFillAmount self = (TweenFillAmount)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // Pushed after the flag, so the Lua side gets two values: the flag, then the float.
            SLua.LuaObject.pushValue(l, self.from);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_from(System.IntPtr l) {
        try {
            TweenFillAmount self = (TweenFillAmount)SLua.LuaObject.checkSelf(l);
            float v;
            // The new value is read from slot 2, because slot 1 holds the instance itself.
            SLua.LuaObject.checkType(l, 2, out v);
            self.from = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_to(System.IntPtr l) {
        try {
            TweenFillAmount self = (TweenFillAmount)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.to);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_to(System.IntPtr l) {
        try {
            TweenFillAmount self = (TweenFillAmount)SLua.LuaObject.checkSelf(l);
            float v;
            // The same two-slot layout applies: slot 1 is the instance and slot 2 is the float.
            SLua.LuaObject.checkType(l, 2, out v);
            self.to = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_value(System.IntPtr l) {
        try {
            TweenFillAmount self = (TweenFillAmount)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.value);
            return 2;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_value(System.IntPtr l) {
        try {
            TweenFillAmount self = (TweenFillAmount)SLua.LuaObject.checkSelf(l);
            float v;
            // If slot 2 can't be read as a float, no assignment happens and the catch reports the
            // error.
            SLua.LuaObject.checkType(l, 2, out v);
            self.value = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e) {
            return SLua.LuaObject.error(l, e);
        }
    }

    public static void reg(System.IntPtr l) {
        // The type table is opened first so the addMember calls below can fill it;
        // createTypeMetatable comes last and finishes the registration.
        SLua.LuaObject.getTypeTable(l, "TweenFillAmount");
        SLua.LuaObject.addMember(l, SetStartToCurrentValue, "SetStartToCurrentValue");
        SLua.LuaObject.addMember(l, SetEndToCurrentValue, "SetEndToCurrentValue");
        SLua.LuaObject.addMember(l, "from", get_from, set_from, true);
        SLua.LuaObject.addMember(l, "to", get_to, set_to, true);
        SLua.LuaObject.addMember(l, "value", get_value, set_value, true);
        // The constructor wrapper and UITweener are passed as the type's base, linking this
        // registration to the base type's.
        SLua.LuaObject.createTypeMetatable(l, constructor, typeof(TweenFillAmount), typeof(UITweener));
    }
}
