/*
 * Binds CommonAssetManager to Lua under the name SolreMex.CommonAssetManager. The _s wrappers have
 * no self, so their arguments begin at stack slot 1 and they call the manager's static methods
 * directly, while defaultAliveTime is exposed as a static property with both a getter and a
 * setter. As in other SLua wrappers, each one pushes true first and returns the number of values
 * it pushed, and any exception is turned into a result through error.
 */
using System;
using SolreMex;
using UnityEngine;

public class Lua_SolreMex_CommonAssetManager : SLua.LuaObject
{
	public Lua_SolreMex_CommonAssetManager()
	{
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			// The constructor returns 2: the flag, then the instance.
			CommonAssetManager commonAssetManager = new CommonAssetManager();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, commonAssetManager);
			result = 2;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int InitGameCommonAssets_s(IntPtr l)
	{
		int result;
		try
		{
			string[] list;
			// checkArray reads the Lua value in slot 1 into a string array; a value of the wrong
			// type throws and is reported through the catch.
			SLua.LuaObject.checkArray<string>(l, 1, out list);
			CommonAssetManager.InitGameCommonAssets(list);
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SetAssetAliveTime_s(IntPtr l)
	{
		int result;
		try
		{
			string path;
			SLua.LuaObject.checkType(l, 1, out path);
			int aliveTime;
			// path and aliveTime come from slots 1 and 2, so a call such as
			// SetAssetAliveTime_s(path, 30) passes 30 as aliveTime.
			SLua.LuaObject.checkType(l, 2, out aliveTime);
			CommonAssetManager.SetAssetAliveTime(path, aliveTime);
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int IsCommonAsset_s(IntPtr l)
	{
		int result;
		try
		{
			string path;
			SLua.LuaObject.checkType(l, 1, out path);
			bool b = CommonAssetManager.IsCommonAsset(path);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, b);
			// Returns 2 values: the success flag followed by the boolean from IsCommonAsset.
			result = 2;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int LoadCommonAsset_s(IntPtr l)
	{
		int result;
		try
		{
			string path;
			SLua.LuaObject.checkType(l, 1, out path);
			Action<UnityEngine.Object, object> action;
			// checkDelegate turns the Lua function in slot 2 into an Action taking a
			// UnityEngine.Object and an object; the userdata from slot 3 is passed to
			// LoadCommonAsset alongside it.
			SLua.LuaDelegation.checkDelegate(l, 2, out action);
			object userdata;
			SLua.LuaObject.checkType<object>(l, 3, out userdata);
			CommonAssetManager.LoadCommonAsset(path, action, userdata);
			// Nothing from the load is returned here; the delegate is the only path by which the
			// Lua side can be handed the asset.
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int CheckAssetDestroy_s(IntPtr l)
	{
		int result;
		try
		{
			CommonAssetManager.CheckAssetDestroy();
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int DestroyAll_s(IntPtr l)
	{
		int result;
		try
		{
			CommonAssetManager.DestroyAll();
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_defaultAliveTime(IntPtr l)
	{
		int result;
		try
		{
			SLua.LuaObject.pushValue(l, true);
			// Static property, so there is no checkSelf: the getter reads
			// CommonAssetManager.defaultAliveTime directly and pushes it after the flag.
			SLua.LuaObject.pushValue(l, CommonAssetManager.defaultAliveTime);
			result = 2;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_defaultAliveTime(IntPtr l)
	{
		int result;
		try
		{
			int defaultAliveTime;
			SLua.LuaObject.checkType(l, 2, out defaultAliveTime);
			// An assignment from Lua, such as defaultAliveTime = 60 on the type, stores the value
			// straight into the static field with no range check in this wrapper.
			CommonAssetManager.defaultAliveTime = defaultAliveTime;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception exception)
		{
			result = SLua.LuaObject.error(l, exception);
		}
		return result;
	}

	public static void reg(IntPtr l)
	{
		// Registered under the namespaced name, so Lua reaches these members through
		// SolreMex.CommonAssetManager.
		SLua.LuaObject.getTypeTable(l, "SolreMex.CommonAssetManager");
		SLua.LuaObject.addMember(l, Lua_SolreMex_CommonAssetManager.InitGameCommonAssets_s, "InitGameCommonAssets_s");
		SLua.LuaObject.addMember(l, Lua_SolreMex_CommonAssetManager.SetAssetAliveTime_s, "SetAssetAliveTime_s");
		SLua.LuaObject.addMember(l, Lua_SolreMex_CommonAssetManager.IsCommonAsset_s, "IsCommonAsset_s");
		SLua.LuaObject.addMember(l, Lua_SolreMex_CommonAssetManager.LoadCommonAsset_s, "LoadCommonAsset_s");
		SLua.LuaObject.addMember(l, Lua_SolreMex_CommonAssetManager.CheckAssetDestroy_s, "CheckAssetDestroy_s");
		SLua.LuaObject.addMember(l, Lua_SolreMex_CommonAssetManager.DestroyAll_s, "DestroyAll_s");
		// false marks defaultAliveTime as a static member on the type table, unlike the instance
		// properties in the boss behaviour binding.
		SLua.LuaObject.addMember(l, "defaultAliveTime", Lua_SolreMex_CommonAssetManager.get_defaultAliveTime, Lua_SolreMex_CommonAssetManager.set_defaultAliveTime, false);
		// No base type is passed here, unlike the boss behaviour binding, so this metatable
		// carries only the members added above.
		SLua.LuaObject.createTypeMetatable(l, Lua_SolreMex_CommonAssetManager.constructor, typeof(CommonAssetManager));
	}
}
