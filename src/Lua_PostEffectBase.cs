/*
 * Binds PostEffectBase for Lua, with shader readable and writable and _Material read-only. The
 * type is registered with MonoBehaviour as its base type.
 */
using UnityEngine;

using System;

using LuaInterface;
using SLua;

public class Lua_PostEffectBase : LuaObject {
	static LuaCSFunction get_shaderFunction;
	static LuaCSFunction set_shaderFunction;
	static LuaCSFunction get__MaterialFunction;

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_shader(IntPtr l) {
		try {
			PostEffectBase self=(PostEffectBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shader);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_shader(IntPtr l) {
		try {
			PostEffectBase self=(PostEffectBase)checkSelf(l);
			UnityEngine.Shader v;
			// The new Shader comes from index 2; index 1 holds the PostEffectBase instance.
			checkType(l,2,out v);
			self.shader=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get__Material(IntPtr l) {
		try {
			PostEffectBase self=(PostEffectBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._Material);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	public static void reg(IntPtr l) {
		getTypeTable(l,"PostEffectBase");
		addMember(l,"shader",get_shader,set_shader,true);
		addMember(l,"_Material",get__Material,null,true);
		// null means no Lua constructor is registered for this component.
		createTypeMetatable(l,null, typeof(PostEffectBase),typeof(UnityEngine.MonoBehaviour));
	}
}
