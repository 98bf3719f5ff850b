/*
 * Makes RenderTexureUtils usable from Lua: two static helpers, four static settings that Lua can
 * read and write, and a read-only static material, all registered with the instance flag false in
 * reg. Static callbacks take their arguments from stack index 1 because there is no instance.
 * Static setters read the new value from index 2 and never read index 1. Because the settings are
 * static, they are shared state for the whole type rather than per object.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Lua_RenderTexureUtils : SLua.LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			RenderTexureUtils o;
			o=new RenderTexureUtils();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int BlurRenderTexure_s(System.IntPtr l) {
		try {
			UnityEngine.RenderTexture a1;
			// The source RenderTexture is read from index 1, and BlurRenderTexure's result is
			// returned as the second value after the true flag.
			checkType(l,1,out a1);
			var ret=RenderTexureUtils.BlurRenderTexure(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DoColor_s(System.IntPtr l) {
		try {
			UnityEngine.Color[] a1;
			// Both Color arrays are converted with checkArray from indexes 1 and 2 and passed to
			// DoColor in that order.
			checkArray(l,1,out a1);
			UnityEngine.Color[] a2;
			checkArray(l,2,out a2);
			var ret=RenderTexureUtils.DoColor(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CurShader(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,RenderTexureUtils.CurShader);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_CurShader(System.IntPtr l) {
		try {
			UnityEngine.Shader v;
			checkType(l,2,out v);
			RenderTexureUtils.CurShader=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_DownSampleNum(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,RenderTexureUtils.DownSampleNum);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_DownSampleNum(System.IntPtr l) {
		try {
			System.Int32 v;
			// DownSampleNum is read as an Int32 and assigned with no range check in this callback.
			checkType(l,2,out v);
			RenderTexureUtils.DownSampleNum=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_BlurSpreadSize(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,RenderTexureUtils.BlurSpreadSize);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_BlurSpreadSize(System.IntPtr l) {
		try {
			System.Single v;
			// BlurSpreadSize is a float, unlike the two integer settings.
			checkType(l,2,out v);
			RenderTexureUtils.BlurSpreadSize=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_BlurIterations(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,RenderTexureUtils.BlurIterations);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_BlurIterations(System.IntPtr l) {
		try {
			System.Int32 v;
			// BlurIterations is forwarded as given; this callback does not filter a zero or
			// negative count.
			checkType(l,2,out v);
			RenderTexureUtils.BlurIterations=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_material(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,RenderTexureUtils.material);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"RenderTexureUtils");
		addMember(l,BlurRenderTexure_s,"BlurRenderTexure_s");
		addMember(l,DoColor_s,"DoColor_s");
		addMember(l,"CurShader",get_CurShader,set_CurShader,false);
		addMember(l,"DownSampleNum",get_DownSampleNum,set_DownSampleNum,false);
		addMember(l,"BlurSpreadSize",get_BlurSpreadSize,set_BlurSpreadSize,false);
		addMember(l,"BlurIterations",get_BlurIterations,set_BlurIterations,false);
		// material has a getter only, so Lua can read the shared material but cannot replace it
		// through this binding.
		addMember(l,"material",get_material,null,false);
		// A constructor is registered, so Lua can create RenderTexureUtils objects even though
		// every member bound above is static.
		createTypeMetatable(l,constructor,typeof(RenderTexureUtils));
	}
}
