// Replacement for the SLua binding layer (not SLua itself), written from what the binders call,
// on the KeraLua package: the native function type and the lua_* calls that the binders make.
using System;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr luaState);

    /// <summary>Marks a binder function as a native callback; a marker only.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr l) { return Lua.FromIntPtr(l).GetTop(); }
        public static void lua_pop(IntPtr l, int n) { Lua.FromIntPtr(l).Pop(n); }
        public static void lua_pushboolean(IntPtr l, bool value) { Lua.FromIntPtr(l).PushBoolean(value); }
        public static void lua_pushstring(IntPtr l, string s) { SLua.LuaObject.pushValue(l, s); }
    }
}
