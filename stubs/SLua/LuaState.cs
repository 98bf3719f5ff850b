// Replacement for the SLua binding layer (not SLua itself), on KeraLua: a Lua 5.4 state with the
// object cache and the Lua half of the binding protocol, and LuaSvr, which registers the binder
// lists that carry [LuaBinder(n)] and runs scripts from a folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using KeraLua;

namespace SLua
{
    /// <summary>Marks a class as exposed to Lua; a marker only.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
    public sealed class CustomLuaClassAttribute : Attribute { }

    /// <summary>Marks a binder list (a class with a static GetBindList); lists run in the order of their numbers.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class LuaBinderAttribute : Attribute
    {
        public readonly int order;
        public LuaBinderAttribute(int order) { this.order = order; }
    }

    public class LuaState : IDisposable
    {
        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        // native callbacks stay referenced for as long as the process runs
        static readonly List<Delegate> keep = new List<Delegate>();

        // The Lua half of the protocol: every registered function is wrapped so that a false flag
        // raises the message as a Lua error and a true flag is dropped from the results.
        const string Boot = @"
local slua = {}
local rawget, rawset, error, tostring, select = rawget, rawset, error, tostring, select
local function check(ok, ...)
  if ok then return ... end
  error((...), 2)
end
function slua.wrap(f) return function(...) return check(f(...)) end end
function slua.refuse(msg) return function() error(msg, 2) end end
function slua.class(T, name, ctor, iget, iset, sget, sset, parent, gc, tostr)
  local cls = {T = T}
  local resolved
  local function up()
    if resolved == nil then resolved = parent() or false end
    return resolved
  end
  function cls.index(o, k)
    local v = rawget(T, k)
    if v ~= nil then return v end
    local g = iget[k]
    if g then return g(o) end
    local p = up()
    if p then return p.index(o, k) end
  end
  function cls.newindex(o, k, v)
    local s = iset[k]
    if s then return s(o, v) end
    local p = up()
    if p then return p.newindex(o, k, v) end
    error('no member ' .. tostring(k) .. ' to set on ' .. name, 2)
  end
  function cls.sindex(t, k)
    local g = sget[k]
    if g then return g(t) end
    local p = up()
    if p then
      local v = rawget(p.T, k)
      if v ~= nil then return v end
      return p.sindex(t, k)
    end
  end
  function cls.snewindex(t, k, v)
    local s = sset[k]
    if s then return s(t, v) end
    local p = up()
    if p then return p.snewindex(t, k, v) end
    rawset(t, k, v)
  end
  setmetatable(T, {__index = cls.sindex, __newindex = cls.snewindex,
    __call = function(t, ...)
      if not ctor then error('no constructor for ' .. name, 2) end
      return ctor(t, ...)
    end})
  local mt = {__index = cls.index, __newindex = cls.newindex, __gc = gc, __tostring = tostr, __name = name}
  return cls, mt
end
return slua
";

        public IntPtr L { get; private set; }
        internal readonly Lua lua;
        internal int sluaRef, cacheRef, plainMtRef;
        readonly Dictionary<object, int> objIds = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        int nextId = 1;
        internal readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        internal readonly Dictionary<Type, int> mtRefs = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> resolvedMt = new Dictionary<Type, int>();
        internal readonly Dictionary<KeyValuePair<IntPtr, Type>, Delegate> delegates = new Dictionary<KeyValuePair<IntPtr, Type>, Delegate>();
        internal readonly Queue<int> freeRefs = new Queue<int>();
        internal TypeRegistration pending;
        internal KeraLua.LuaFunction gcFn, toStringFn;

        public static LuaState main { get; private set; }

        public LuaState()
        {
            lua = new Lua(true);
            lua.Encoding = System.Text.Encoding.UTF8;
            L = lua.Handle;
            states[L] = this;
            main = this;
            gcFn = Native(Collect);
            toStringFn = Native(ToStringFn);
            lua.Register("print", Native(Print));
            if (lua.LoadString(Boot, "slua") != LuaStatus.OK || lua.PCall(0, 1, 0) != LuaStatus.OK)
                throw new Exception(lua.ToString(-1));
            sluaRef = lua.Ref(LuaRegistry.Index);
            lua.NewTable();
            lua.NewTable();
            lua.PushString("v");
            lua.SetField(-2, "__mode");
            lua.SetMetaTable(-2);
            cacheRef = lua.Ref(LuaRegistry.Index);
            lua.NewTable();
            lua.PushCFunction(gcFn);
            lua.SetField(-2, "__gc");
            lua.PushCFunction(toStringFn);
            lua.SetField(-2, "__tostring");
            plainMtRef = lua.Ref(LuaRegistry.Index);
        }

        /// <summary>The state that a native pointer (the main one or a coroutine's) belongs to.</summary>
        public static LuaState get(IntPtr l)
        {
            LuaState s;
            if (states.TryGetValue(l, out s)) return s;
            return states[Lua.FromIntPtr(l).MainThread.Handle];
        }

        internal static KeraLua.LuaFunction Native(LuaInterface.LuaCSFunction fn)
        {
            var f = new KeraLua.LuaFunction(fn.Invoke);
            lock (keep) keep.Add(f);
            return f;
        }

        /// <summary>Folder whose files `require` finds (name.lua, dots as folders).</summary>
        public string scriptFolder
        {
            set
            {
                lua.GetGlobal("package");
                lua.PushString(Path.Combine(value, "?.lua") + ";" + Path.Combine(value, "?", "init.lua"));
                lua.SetField(-2, "path");
                lua.Pop(1);
            }
        }

        public object doString(string code) { return doString(code, "chunk"); }
        public object doString(string code, string chunkName)
        {
            int top = lua.GetTop();
            Enter();
            try
            {
                if (lua.LoadString(code, chunkName) != LuaStatus.OK || lua.PCall(0, 1, 0) != LuaStatus.OK) return Fail(top);
                return LuaObject.toObject(L, -1);
            }
            finally
            {
                lua.SetTop(top);
                Leave();
            }
        }
        /// <summary>Throws the Lua error message on the stack's top, and sets the stack back to the given top.</summary>
        internal object Fail(int top)
        {
            string msg = lua.ToString(-1);
            lua.SetTop(top);
            throw new Exception(msg);
        }

        /// <summary>A global, or a field along dotted names from the globals.</summary>
        public object this[string path]
        {
            get
            {
                int top = lua.GetTop();
                lua.PushGlobalTable();
                foreach (var part in path.Split('.'))
                {
                    if (lua.Type(-1) != LuaType.Table) { lua.SetTop(top); return null; }
                    lua.GetField(-1, part);
                }
                object ret = LuaObject.toObject(L, -1);
                lua.SetTop(top);
                return ret;
            }
        }

        internal void PushObject(IntPtr l, object o)
        {
            var lua = Lua.FromIntPtr(l);
            int id;
            lua.RawGetInteger(LuaRegistry.Index, cacheRef);
            if (objIds.TryGetValue(o, out id))
            {
                if (lua.RawGetInteger(-1, id) == LuaType.UserData)
                {
                    lua.Remove(-2);
                    return;
                }
                lua.Pop(1);
            }
            id = nextId++;
            IntPtr mem = lua.NewUserData(4);
            Marshal.WriteInt32(mem, id);
            lua.RawGetInteger(LuaRegistry.Index, MetatableFor(o.GetType()));
            lua.SetMetaTable(-2);
            lua.PushCopy(-1);
            lua.RawSetInteger(-3, id);
            lua.Remove(-2);
            objects[id] = o;
            objIds[o] = id;
        }

        internal object ObjectAt(IntPtr l, int index)
        {
            IntPtr mem = Lua.FromIntPtr(l).ToUserData(index);
            object o;
            return mem != IntPtr.Zero && objects.TryGetValue(Marshal.ReadInt32(mem), out o) ? o : null;
        }

        int MetatableFor(Type t)
        {
            int r;
            if (resolvedMt.TryGetValue(t, out r)) return r;
            r = plainMtRef;
            for (var b = t; b != null; b = b.BaseType)
            {
                int m;
                if (mtRefs.TryGetValue(b, out m)) { r = m; break; }
            }
            resolvedMt[t] = r;
            return r;
        }

        internal void Registered(Type t, int classRef, int mtRef)
        {
            classRefs[t] = classRef;
            mtRefs[t] = mtRef;
            resolvedMt.Clear();
        }

        static int Collect(IntPtr l)
        {
            try
            {
                var s = get(l);
                IntPtr mem = Lua.FromIntPtr(l).ToUserData(1);
                if (mem == IntPtr.Zero) return 0;
                int id = Marshal.ReadInt32(mem);
                object o;
                if (s.objects.TryGetValue(id, out o))
                {
                    s.objects.Remove(id);
                    int cur;
                    if (s.objIds.TryGetValue(o, out cur) && cur == id) s.objIds.Remove(o);
                }
            }
            catch (Exception) { }
            return 0;
        }

        /// <summary>Lua's print writes to the engine's log.</summary>
        static int Print(IntPtr l)
        {
            var lua = Lua.FromIntPtr(l);
            var parts = new string[lua.GetTop()];
            for (int i = 0; i < parts.Length; i++) parts[i] = lua.ToString(i + 1, true);
            UnityEngine.Debug.Log(string.Join("\t", parts));
            return 0;
        }

        static int ToStringFn(IntPtr l)
        {
            try
            {
                var o = get(l).ObjectAt(l, 1);
                LuaObject.pushValue(l, o == null ? "null" : o.ToString());
            }
            catch (Exception e) { LuaObject.pushValue(l, e.Message); }
            return 1;
        }

        // the calls from C# into the state that are running; Dispose during one closes the state once the outermost has returned
        int depth;
        bool closing;
        internal void Enter() { depth++; }
        internal void Leave()
        {
            if (--depth == 0 && closing) Dispose();
        }

        internal void ReleaseRefs()
        {
            lock (freeRefs)
                while (freeRefs.Count > 0) lua.Unref(LuaRegistry.Index, freeRefs.Dequeue());
        }

        public void Dispose()
        {
            if (L == IntPtr.Zero) return;
            if (depth > 0)
            {
                closing = true;
                return;
            }
            states.Remove(L);
            if (main == this) main = null;
            lua.Close();
            L = IntPtr.Zero;
        }
    }

    /// <summary>What one binder's reg has added between getTypeTable and createTypeMetatable.</summary>
    internal class TypeRegistration
    {
        public string name;
        public readonly List<KeyValuePair<string, LuaInterface.LuaCSFunction[]>> instanceProps = new List<KeyValuePair<string, LuaInterface.LuaCSFunction[]>>();
        public readonly List<KeyValuePair<string, LuaInterface.LuaCSFunction[]>> staticProps = new List<KeyValuePair<string, LuaInterface.LuaCSFunction[]>>();
    }

    public class LuaSvr
    {
        public LuaState luaState { get; private set; }

        public LuaSvr()
        {
            luaState = new LuaState();
        }

        /// <summary>Registers every binder list marked [LuaBinder(n)] in the loaded assemblies, in the order of n.</summary>
        public void init(Action<int> tick, Action complete)
        {
            var lists = new List<KeyValuePair<int, Type>>();
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types)
                {
                    var attr = t.GetCustomAttribute<LuaBinderAttribute>();
                    if (attr != null) lists.Add(new KeyValuePair<int, Type>(attr.order, t));
                }
            }
            var regs = new List<Action<IntPtr>>();
            foreach (var pair in lists.OrderBy(p => p.Key))
                regs.AddRange((Action<IntPtr>[])pair.Value.GetMethod("GetBindList").Invoke(null, null));
            for (int i = 0; i < regs.Count; i++)
            {
                regs[i](luaState.L);
                if (tick != null) tick(100 * (i + 1) / regs.Count);
            }
            if (complete != null) complete();
        }

        /// <summary>Runs the module of the given name from the script folder and returns what it returns.</summary>
        public object start(string main)
        {
            // Returns what the module returns and calls nothing after it, unlike SLua's start,
            // which runs the file and then calls a global function named main if the script
            // defined one.
            return luaState.doString("return require('" + main + "')", main);
        }
    }
}
