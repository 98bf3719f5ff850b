// Replacement for the SLua binding layer (not SLua itself), on KeraLua: the base of every binder,
// with the registration of type tables, members, properties and enums, and the conversions of
// values between C# and Lua.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using KeraLua;
using LuaInterface;
using UnityEngine;

namespace SLua
{
    /// <summary>
    /// Covers only the registration, protocol and conversion members that the binders call. SLua's
    /// own LuaObject is a partial class with many typed overloads, such as a pushValue and a
    /// checkType for each primitive type. Here, one object-typed pushValue picks the Lua form by
    /// switching on the runtime type, and one reflection-driven checkVar does every conversion back
    /// to C#.
    /// </summary>
    public class LuaObject
    {
        // ---- registration ----

        /// <summary>Opens the type's table, nested in the globals along the dots, and leaves it on the stack.</summary>
        public static void getTypeTable(IntPtr l, string name)
        {
            LuaState.get(l).pending = new TypeRegistration { name = name };
            PushNested(l, name);
        }

        public static void getEnumTable(IntPtr l, string name)
        {
            PushNested(l, name);
        }

        static void PushNested(IntPtr l, string name)
        {
            var lua = Lua.FromIntPtr(l);
            lua.PushGlobalTable();
            foreach (var part in name.Split('.'))
            {
                if (lua.GetField(-1, part) != LuaType.Table)
                {
                    lua.Pop(1);
                    lua.NewTable();
                    lua.PushCopy(-1);
                    lua.SetField(-3, part);
                }
                lua.Remove(-2);
            }
        }

        public static void addMember(IntPtr l, LuaCSFunction fn)
        {
            addMember(l, fn, fn.Method.Name);
        }

        public static void addMember(IntPtr l, LuaCSFunction fn, string name)
        {
            var lua = Lua.FromIntPtr(l);
            lua.PushString(name);
            PushWrapped(l, fn);
            lua.RawSet(-3);
        }

        public static void addMember(IntPtr l, int value, string name)
        {
            var lua = Lua.FromIntPtr(l);
            lua.PushString(name);
            lua.PushInteger(value);
            lua.RawSet(-3);
        }

        /// <summary>A property on objects (instance) or on the type table; a null getter or setter refuses with a Lua error.</summary>
        public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
        {
            var reg = LuaState.get(l).pending;
            var pair = new KeyValuePair<string, LuaCSFunction[]>(name, new[] { get, set });
            (instance ? reg.instanceProps : reg.staticProps).Add(pair);
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
        {
            createTypeMetatable(l, con, self, null);
        }

        /// <summary>Closes the type table on the stack: calling it constructs, objects of the type get its members, failed lookups go to the nearest registered ancestor.</summary>
        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
        {
            var s = LuaState.get(l);
            var lua = Lua.FromIntPtr(l);
            var reg = s.pending;
            PushSlua(lua, "class");
            lua.PushCopy(-2);
            lua.PushString(reg.name);
            if (con != null) PushWrapped(l, con); else lua.PushNil();
            PushProps(l, reg.instanceProps, 0, reg.name);
            PushProps(l, reg.instanceProps, 1, reg.name);
            PushProps(l, reg.staticProps, 0, reg.name);
            PushProps(l, reg.staticProps, 1, reg.name);
            lua.PushCFunction(LuaState.Native(p =>
            {
                for (var t = parent ?? self.BaseType; t != null; t = t.BaseType)
                {
                    int r;
                    if (s.classRefs.TryGetValue(t, out r))
                    {
                        Lua.FromIntPtr(p).RawGetInteger(LuaRegistry.Index, r);
                        return 1;
                    }
                }
                Lua.FromIntPtr(p).PushNil();
                return 1;
            }));
            lua.PushCFunction(s.gcFn);
            lua.PushCFunction(s.toStringFn);
            lua.Call(10, 2);
            int mtRef = lua.Ref(LuaRegistry.Index);
            int clsRef = lua.Ref(LuaRegistry.Index);
            lua.Pop(1);
            s.pending = null;
            s.Registered(self, clsRef, mtRef);
        }

        static void PushProps(IntPtr l, List<KeyValuePair<string, LuaCSFunction[]>> props, int which, string type)
        {
            var lua = Lua.FromIntPtr(l);
            lua.NewTable();
            foreach (var p in props)
            {
                lua.PushString(p.Key);
                if (p.Value[which] != null) PushWrapped(l, p.Value[which]);
                else
                {
                    PushSlua(lua, "refuse");
                    lua.PushString(type + "." + p.Key + (which == 0 ? " can't be read" : " can't be set"));
                    lua.Call(1, 1);
                }
                lua.RawSet(-3);
            }
        }

        static void PushSlua(Lua lua, string fn)
        {
            lua.RawGetInteger(LuaRegistry.Index, LuaState.get(lua.Handle).sluaRef);
            lua.GetField(-1, fn);
            lua.Remove(-2);
        }

        static void PushWrapped(IntPtr l, LuaCSFunction fn)
        {
            var lua = Lua.FromIntPtr(l);
            PushSlua(lua, "wrap");
            lua.PushCFunction(LuaState.Native(fn));
            lua.Call(1, 1);
        }

        // ---- the protocol ----

        /// <summary>Pushes the false flag and the message; the Lua side raises it as an error.</summary>
        public static int error(IntPtr l, Exception e)
        {
            if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return error(l, e.Message);
        }

        public static int error(IntPtr l, string err)
        {
            var lua = Lua.FromIntPtr(l);
            lua.PushBoolean(false);
            pushValue(l, err);
            return 2;
        }

        public static object checkSelf(IntPtr l)
        {
            var o = Lua.FromIntPtr(l).Type(1) == LuaType.UserData ? LuaState.get(l).ObjectAt(l, 1) : null;
            if (o == null) throw new Exception("arg 1 expects self, got " + Lua.FromIntPtr(l).TypeName(1));
            return o;
        }

        // ---- values from C# to Lua ----

        public static void pushValue(IntPtr l, object o)
        {
            var lua = Lua.FromIntPtr(l);
            switch (o)
            {
                case null: lua.PushNil(); return;
                case bool b: lua.PushBoolean(b); return;
                case string str: lua.PushBuffer(Encoding.UTF8.GetBytes(str)); return;
                case byte[] bytes: lua.PushBuffer(bytes); return;
                case Enum _: lua.PushInteger(Convert.ToInt64(o)); return;
                case float f: lua.PushNumber(f); return;
                case double d: lua.PushNumber(d); return;
                case ulong u: lua.PushInteger(unchecked((long)u)); return;
                case LuaVar v: v.push(l); return;
                case Vector2 v2: PushFields(lua, "x", v2.x, "y", v2.y); return;
                case Vector3 v3: PushFields(lua, "x", v3.x, "y", v3.y, "z", v3.z); return;
                case Vector4 v4: PushFields(lua, "x", v4.x, "y", v4.y, "z", v4.z, "w", v4.w); return;
                case Quaternion q: PushFields(lua, "x", q.x, "y", q.y, "z", q.z, "w", q.w); return;
                case Color c: PushFields(lua, "r", c.r, "g", c.g, "b", c.b, "a", c.a); return;
            }
            if (o.GetType().IsPrimitive && o is IConvertible) { lua.PushInteger(Convert.ToInt64(o)); return; }
            LuaState.get(l).PushObject(l, o);
        }

        static void PushFields(Lua lua, params object[] fields)
        {
            lua.CreateTable(0, fields.Length / 2);
            for (int i = 0; i < fields.Length; i += 2)
            {
                lua.PushNumber((float)fields[i + 1]);
                lua.SetField(-2, (string)fields[i]);
            }
        }

        public static void pushEnum(IntPtr l, int e)
        {
            Lua.FromIntPtr(l).PushInteger(e);
        }

        // ---- values from Lua to C# ----

        /// <summary>The value at the slot as a plain C# value: an integer as int when it fits, else long; a float as double.</summary>
        internal static object toObject(IntPtr l, int p)
        {
            var lua = Lua.FromIntPtr(l);
            switch (lua.Type(p))
            {
                case LuaType.Boolean: return lua.ToBoolean(p);
                case LuaType.Number:
                    if (lua.IsInteger(p))
                    {
                        long v = lua.ToInteger(p);
                        return v >= int.MinValue && v <= int.MaxValue ? (object)(int)v : v;
                    }
                    return lua.ToNumber(p);
                case LuaType.String: return Encoding.UTF8.GetString(lua.ToBuffer(p, false));
                case LuaType.Table: return new LuaTable(l, p);
                case LuaType.Function: return new LuaFunction(l, p);
                case LuaType.UserData: return LuaState.get(l).ObjectAt(l, p);
                default: return null;
            }
        }

        public static bool checkType<T>(IntPtr l, int p, out T v)
        {
            v = (T)checkVar(l, p, typeof(T));
            return true;
        }

        public static bool checkValueType<T>(IntPtr l, int p, out T v) where T : struct
        {
            v = (T)checkVar(l, p, typeof(T));
            return true;
        }

        public static bool checkEnum<T>(IntPtr l, int p, out T o) where T : struct
        {
            o = (T)checkVar(l, p, typeof(T));
            return true;
        }

        /// <summary>A Lua array table (from 1) or a C# array.</summary>
        public static bool checkArray<T>(IntPtr l, int p, out T[] ta)
        {
            ta = (T[])checkVar(l, p, typeof(T[]));
            return true;
        }

        /// <summary>The arguments from the slot to the top, each as T.</summary>
        public static bool checkParams<T>(IntPtr l, int p, out T[] pars)
        {
            int top = Lua.FromIntPtr(l).GetTop();
            pars = new T[Math.Max(0, top - p + 1)];
            for (int i = p; i <= top; i++) pars[i - p] = (T)checkVar(l, i, typeof(T));
            return true;
        }

        /// <summary>Whether the values from slot `from` to `total` fit the given types, one each.</summary>
        public static bool matchType(IntPtr l, int total, int from, params Type[] t)
        {
            if (total - from + 1 != t.Length) return false;
            for (int i = 0; i < t.Length; i++)
                if (!matchType(l, from + i, t[i])) return false;
            return true;
        }

        static bool matchType(IntPtr l, int p, Type t)
        {
            var lua = Lua.FromIntPtr(l);
            if (t == typeof(object)) return true;
            switch (lua.Type(p))
            {
                case LuaType.None:
                case LuaType.Nil: return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LuaType.Number: return IsNumber(t) || t.IsEnum || t == typeof(string);
                case LuaType.String: return t == typeof(string) || t == typeof(byte[]);
                case LuaType.Boolean: return t == typeof(bool);
                case LuaType.Table: return t == typeof(LuaTable) || t.IsArray || IsFieldStruct(t);
                case LuaType.Function: return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
                case LuaType.UserData: return t.IsInstanceOfType(LuaState.get(l).ObjectAt(l, p));
                default: return false;
            }
        }

        static bool IsNumber(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive && t != typeof(bool) && t != typeof(IntPtr) && t != typeof(UIntPtr);
        }

        static bool IsFieldStruct(Type t)
        {
            return t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Vector4) || t == typeof(Quaternion) || t == typeof(Color);
        }

        /// <summary>The value at the slot converted to the type, as C# casts do for numbers; a wrong type throws.</summary>
        internal static object checkVar(IntPtr l, int p, Type t)
        {
            var lua = Lua.FromIntPtr(l);
            var lt = lua.Type(p);
            if (t == typeof(object)) return toObject(l, p);
            var under = Nullable.GetUnderlyingType(t);
            if (lt == LuaType.Nil || lt == LuaType.None)
            {
                if (t == typeof(bool)) return false;
                if (!t.IsValueType || under != null) return null;
                throw Wrong(lua, p, t);
            }
            if (under != null) t = under;
            switch (lt)
            {
                case LuaType.Number:
                    if (t == typeof(string)) return lua.ToString(p, false);
                    if (t.IsEnum) return Enum.ToObject(t, lua.IsInteger(p) ? lua.ToInteger(p) : (long)lua.ToNumber(p));
                    if (IsNumber(t)) return Number(lua, p, t);
                    break;
                case LuaType.Boolean:
                    if (t == typeof(bool)) return lua.ToBoolean(p);
                    break;
                case LuaType.String:
                    if (t == typeof(string)) return toObject(l, p);
                    if (t == typeof(byte[])) return lua.ToBuffer(p, false);
                    break;
                case LuaType.Table:
                    if (t == typeof(LuaTable)) return new LuaTable(l, p);
                    if (t.IsArray) return TableToArray(l, p, t.GetElementType());
                    if (IsFieldStruct(t)) return TableToStruct(lua, p, t);
                    break;
                case LuaType.Function:
                    if (t == typeof(LuaFunction)) return new LuaFunction(l, p);
                    if (typeof(Delegate).IsAssignableFrom(t)) return LuaDelegation.Make(l, p, t);
                    break;
                case LuaType.UserData:
                    var o = LuaState.get(l).ObjectAt(l, p);
                    if (t.IsInstanceOfType(o)) return o;
                    if (o != null) throw new InvalidCastException("arg " + p + " expects " + t.Name + ", got " + o.GetType().Name);
                    break;
            }
            throw Wrong(lua, p, t);
        }

        static Exception Wrong(Lua lua, int p, Type t)
        {
            return new InvalidCastException("arg " + p + " expects " + t.Name + ", got " + lua.TypeName(p));
        }

        static object Number(Lua lua, int p, Type t)
        {
            bool isInt = lua.IsInteger(p);
            long i = isInt ? lua.ToInteger(p) : 0;
            double d = lua.ToNumber(p);
            unchecked
            {
                switch (Type.GetTypeCode(t))
                {
                    case TypeCode.Int32: return isInt ? (int)i : (int)d;
                    case TypeCode.Int64: return isInt ? i : (long)d;
                    case TypeCode.Int16: return isInt ? (short)i : (short)d;
                    case TypeCode.SByte: return isInt ? (sbyte)i : (sbyte)d;
                    case TypeCode.Byte: return isInt ? (byte)i : (byte)d;
                    case TypeCode.UInt16: return isInt ? (ushort)i : (ushort)d;
                    case TypeCode.UInt32: return isInt ? (uint)i : (uint)d;
                    case TypeCode.UInt64: return isInt ? (ulong)i : (ulong)d;
                    case TypeCode.Char: return isInt ? (char)i : (char)d;
                    case TypeCode.Single: return (float)d;
                    default: return d;
                }
            }
        }

        static Array TableToArray(IntPtr l, int p, Type element)
        {
            var lua = Lua.FromIntPtr(l);
            p = lua.AbsIndex(p);
            int n = (int)lua.RawLen(p);
            var a = Array.CreateInstance(element, n);
            for (int i = 1; i <= n; i++)
            {
                lua.RawGetInteger(p, i);
                try { a.SetValue(checkVar(l, -1, element), i - 1); }
                finally { lua.Pop(1); }
            }
            return a;
        }

        static object TableToStruct(Lua lua, int p, Type t)
        {
            p = lua.AbsIndex(p);
            Func<string, float, float> f = (k, dflt) =>
            {
                lua.GetField(p, k);
                float v = lua.IsNumber(-1) ? (float)lua.ToNumber(-1) : dflt;
                lua.Pop(1);
                return v;
            };
            if (t == typeof(Vector2)) return new Vector2(f("x", 0f), f("y", 0f));
            if (t == typeof(Vector3)) return new Vector3(f("x", 0f), f("y", 0f), f("z", 0f));
            if (t == typeof(Vector4)) return new Vector4(f("x", 0f), f("y", 0f), f("z", 0f), f("w", 0f));
            if (t == typeof(Quaternion)) return new Quaternion(f("x", 0f), f("y", 0f), f("z", 0f), f("w", 1f));
            return new Color(f("r", 0f), f("g", 0f), f("b", 0f), f("a", 1f));
        }
    }
}
