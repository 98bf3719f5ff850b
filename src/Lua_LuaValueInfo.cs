/*
 * Lets Lua create LuaValueInfo objects with no arguments and read or write each of its fields
 * through paired getter and setter callbacks. Getters push a true flag and then the field value,
 * and report two results. Setters read the new value from stack index 2, assign it and report only
 * the flag. reg ties each pair to a Lua property name and passes constructor to
 * createTypeMetatable, so the type can be called from Lua.
 */
using System;

/// <summary>
/// Lua binding for LuaValueInfo.
/// </summary>
public class Lua_LuaValueInfo : SLua.LuaObject {
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            // The constructor reads nothing from the stack, so any arguments Lua passes are not
            // used.
            LuaValueInfo o = new LuaValueInfo();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_name(IntPtr l) {
        try {
            LuaValueInfo self = (LuaValueInfo)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.name);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_name(IntPtr l) {
        try {
            LuaValueInfo self = (LuaValueInfo)checkSelf(l);
            string v;
            // If checkType throws, the assignment below is skipped and name keeps its previous
            // value, while Lua receives the error result.
            checkType(l, 2, out v);
            self.name = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_valueType(IntPtr l) {
        try {
            LuaValueInfo self = (LuaValueInfo)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.valueType);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_valueType(IntPtr l) {
        try {
            LuaValueInfo self = (LuaValueInfo)checkSelf(l);
            string v;
            // valueType is stored as a plain string, so this callback accepts any string Lua
            // passes without interpreting it.
            checkType(l, 2, out v);
            self.valueType = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_valueStr(IntPtr l) {
        try {
            LuaValueInfo self = (LuaValueInfo)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.valueStr);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_valueStr(IntPtr l) {
        try {
            LuaValueInfo self = (LuaValueInfo)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.valueStr = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_isValue(IntPtr l) {
        try {
            LuaValueInfo self = (LuaValueInfo)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.isValue);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_isValue(IntPtr l) {
        try {
            LuaValueInfo self = (LuaValueInfo)checkSelf(l);
            bool v;
            // isValue is read as a bool here, unlike the three string fields.
            checkType(l, 2, out v);
            self.isValue = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "LuaValueInfo");
        // The final true marks each property as an instance member, so it is reached through an
        // object, for example info.name, rather than through the LuaValueInfo table.
        addMember(l, "name", get_name, set_name, true);
        addMember(l, "valueType", get_valueType, set_valueType, true);
        addMember(l, "valueStr", get_valueStr, set_valueStr, true);
        addMember(l, "isValue", get_isValue, set_isValue, true);
        // Passing constructor lets Lua build a new LuaValueInfo. The members added above must
        // already be in the table opened by getTypeTable when the metatable is created.
        createTypeMetatable(l, constructor, typeof(LuaValueInfo));
    }
}
