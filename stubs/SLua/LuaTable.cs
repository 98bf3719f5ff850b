// Replacement for the SLua binding layer (not SLua itself), on KeraLua: Lua values held from C#
// (tables and functions), and the C# delegates that call Lua functions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using KeraLua;

namespace SLua
{
    public class LuaVar
    {
        internal readonly LuaState state;
        readonly int valueRef;

        internal LuaVar(IntPtr l, int p)
        {
            state = LuaState.get(l);
            state.ReleaseRefs();
            var lua = Lua.FromIntPtr(l);
            lua.PushCopy(p);
            valueRef = lua.Ref(LuaRegistry.Index);
        }

        internal void push(IntPtr l)
        {
            Lua.FromIntPtr(l).RawGetInteger(LuaRegistry.Index, valueRef);
        }

        /// <summary>Lua's raw equality: another reference to the same table or function.</summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            var o = obj as LuaVar;
            if (o == null || o.state != state || closed) return false;
            push(state.L);
            o.push(state.L);
            bool eq = state.lua.RawEqual(-1, -2);
            state.lua.Pop(2);
            return eq;
        }

        public override int GetHashCode()
        {
            if (closed) return 0;
            push(state.L);
            int h = state.lua.ToPointer(-1).GetHashCode();
            state.lua.Pop(1);
            return h;
        }

        /// <summary>Whether the state that holds the value has been closed: the value is gone.</summary>
        internal bool closed { get { return state.L == IntPtr.Zero; } }

        // the reference is let go the next time a value is taken from the state
        ~LuaVar() { lock (state.freeRefs) state.freeRefs.Enqueue(valueRef); }
    }

    public class LuaTable : LuaVar, IEnumerable<KeyValuePair<object, object>>
    {
        internal LuaTable(IntPtr l, int p) : base(l, p) { }

        /// <summary>A new empty table in the state.</summary>
        public LuaTable(LuaState s) : base(New(s.L), -1)
        {
            s.lua.Pop(1);
        }
        static IntPtr New(IntPtr l)
        {
            Lua.FromIntPtr(l).NewTable();
            return l;
        }

        public object this[string key]
        {
            get { return Get(key); }
            set { Set(key, value); }
        }

        public object this[int index]
        {
            get { return Get(index); }
            set { Set(index, value); }
        }

        object Get(object key)
        {
            if (closed) return null;
            var lua = state.lua;
            int top = lua.GetTop();
            push(state.L);
            LuaObject.pushValue(state.L, key);
            lua.GetTable(-2);
            object ret = LuaObject.toObject(state.L, -1);
            lua.SetTop(top);
            return ret;
        }

        void Set(object key, object value)
        {
            if (closed) return;
            var lua = state.lua;
            int top = lua.GetTop();
            push(state.L);
            LuaObject.pushValue(state.L, key);
            LuaObject.pushValue(state.L, value);
            lua.SetTable(-3);
            lua.SetTop(top);
        }

        public int length()
        {
            push(state.L);
            int n = (int)state.lua.RawLen(-1);
            state.lua.Pop(1);
            return n;
        }

        /// <summary>The table's entries, keys and values as plain C# values.</summary>
        public IEnumerator<KeyValuePair<object, object>> GetEnumerator()
        {
            var list = new List<KeyValuePair<object, object>>();
            var lua = state.lua;
            int top = lua.GetTop();
            push(state.L);
            lua.PushNil();
            while (lua.Next(-2))
            {
                list.Add(new KeyValuePair<object, object>(LuaObject.toObject(state.L, -2), LuaObject.toObject(state.L, -1)));
                lua.Pop(1);
            }
            lua.SetTop(top);
            return list.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class LuaFunction : LuaVar
    {
        internal LuaFunction(IntPtr l, int p) : base(l, p) { }

        /// <summary>Calls the function with the arguments and returns its first result; a Lua error throws with its message.</summary>
        public object call(params object[] args)
        {
            return invoke(typeof(object), args);
        }

        /// <summary>A call into a closed state does nothing and answers the type's default.</summary>
        internal object invoke(Type ret, object[] args)
        {
            if (closed) return ret.IsValueType && ret != typeof(void) ? Activator.CreateInstance(ret) : null;
            var lua = state.lua;
            int top = lua.GetTop();
            push(state.L);
            int n = args == null ? 0 : args.Length;
            for (int i = 0; i < n; i++) LuaObject.pushValue(state.L, args[i]);
            state.Enter();
            try
            {
                if (lua.PCall(n, 1, 0) != LuaStatus.OK) return state.Fail(top);
                return ret == typeof(void) ? null : LuaObject.checkVar(state.L, -1, ret);
            }
            finally
            {
                lua.SetTop(top);
                state.Leave();
            }
        }
    }

    public static class LuaDelegation
    {
        /// <summary>A delegate of type T that calls the Lua function at the slot (nil gives null). Returns 0 to replace, or for a table {"+=", f} 1 to add and {"-=", f} 2 to remove.</summary>
        public static int checkDelegate<T>(IntPtr l, int p, out T ua) where T : class
        {
            var lua = Lua.FromIntPtr(l);
            switch (lua.Type(p))
            {
                case LuaType.Nil:
                case LuaType.None:
                    ua = null;
                    return 0;
                case LuaType.Function:
                    ua = (T)(object)Make(l, p, typeof(T));
                    return 0;
                case LuaType.Table:
                    p = lua.AbsIndex(p);
                    lua.RawGetInteger(p, 1);
                    string op = lua.ToString(-1, false);
                    lua.Pop(1);
                    int code = op == "+=" ? 1 : op == "-=" ? 2 : 0;
                    lua.RawGetInteger(p, 2);
                    try
                    {
                        if (code == 0 || lua.Type(-1) != LuaType.Function)
                            throw new ArgumentException("arg " + p + " expects a function, {\"+=\", f} or {\"-=\", f}");
                        ua = (T)(object)Make(l, -1, typeof(T));
                    }
                    finally { lua.Pop(1); }
                    return code;
                default:
                    ua = (T)LuaObject.checkVar(l, p, typeof(T));
                    return 0;
            }
        }

        // by the count of parameters, the shapes that the bound delegate types have
        static readonly Type[] actions = { typeof(LuaCall), typeof(LuaCall<>), typeof(LuaCall<,>), typeof(LuaCall<,,>), typeof(LuaCall<,,,>) };
        static readonly Type[] funcs = { null, typeof(LuaCallRet<,>), typeof(LuaCallRet<,,>), typeof(LuaCallRet<,,,>), typeof(LuaCallRet<,,,,>) };

        /// <summary>The same Lua function gives the same delegate of a type, so that removing it finds it.</summary>
        internal static Delegate Make(IntPtr l, int p, Type t)
        {
            var s = LuaState.get(l);
            var key = new KeyValuePair<IntPtr, Type>(Lua.FromIntPtr(l).ToPointer(p), t);
            Delegate d;
            if (s.delegates.TryGetValue(key, out d)) return d;
            var invoke = t.GetMethod("Invoke");
            var ps = invoke.GetParameters().Select(x => x.ParameterType).ToList();
            Type bridge;
            if (invoke.ReturnType == typeof(void)) bridge = ps.Count == 0 ? actions[0] : actions[ps.Count].MakeGenericType(ps.ToArray());
            else
            {
                ps.Add(invoke.ReturnType);
                bridge = funcs[ps.Count - 1].MakeGenericType(ps.ToArray());
            }
            var target = (LuaCallTarget)Activator.CreateInstance(bridge);
            target.fn = new LuaFunction(l, p);
            d = Delegate.CreateDelegate(t, target, "Call");
            s.delegates[key] = d;
            return d;
        }
    }

    // The targets of the delegates that call Lua: one Call method each, of the delegate's shape.
    internal class LuaCallTarget { internal LuaFunction fn; }
    internal sealed class LuaCall : LuaCallTarget { public void Call() { fn.invoke(typeof(void), null); } }
    internal sealed class LuaCall<A> : LuaCallTarget { public void Call(A a) { fn.invoke(typeof(void), new object[] { a }); } }
    internal sealed class LuaCall<A, B> : LuaCallTarget { public void Call(A a, B b) { fn.invoke(typeof(void), new object[] { a, b }); } }
    internal sealed class LuaCall<A, B, C> : LuaCallTarget { public void Call(A a, B b, C c) { fn.invoke(typeof(void), new object[] { a, b, c }); } }
    internal sealed class LuaCall<A, B, C, D> : LuaCallTarget { public void Call(A a, B b, C c, D d) { fn.invoke(typeof(void), new object[] { a, b, c, d }); } }
    internal sealed class LuaCallRet<A, R> : LuaCallTarget { public R Call(A a) { return (R)fn.invoke(typeof(R), new object[] { a }); } }
    internal sealed class LuaCallRet<A, B, R> : LuaCallTarget { public R Call(A a, B b) { return (R)fn.invoke(typeof(R), new object[] { a, b }); } }
    internal sealed class LuaCallRet<A, B, C, R> : LuaCallTarget { public R Call(A a, B b, C c) { return (R)fn.invoke(typeof(R), new object[] { a, b, c }); } }
    internal sealed class LuaCallRet<A, B, C, D, R> : LuaCallTarget { public R Call(A a, B b, C c, D d) { return (R)fn.invoke(typeof(R), new object[] { a, b, c, d }); } }
}
