/*
 * Publishes PredefineUtil's static build flags and its SetLoadAB call to Lua through SLua. The
 * flags are registered read-only, and a constructor callback lets Lua create an instance.
 */
using System;
using LuaInterface;

public class Lua_PredefineUtil : SLua.LuaObject
{
	/// <summary>
	/// Creates a new PredefineUtil and returns 2 values: the true status flag followed by the new
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		int result;
		try
		{
			PredefineUtil o = new PredefineUtil();
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, o);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// The _s suffix marks a static member in the registered name. It takes no Lua arguments and
	/// returns only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetLoadAB_s(IntPtr l)
	{
		int result;
		try
		{
			PredefineUtil.SetLoadAB();
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_IS_RESOURCES(IntPtr l)
	{
		int result;
		try
		{
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, PredefineUtil.IS_RESOURCES);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_IS_RELEASE(IntPtr l)
	{
		int result;
		try
		{
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, PredefineUtil.IS_RELEASE);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_RELEASE_ID(IntPtr l)
	{
		int result;
		try
		{
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, PredefineUtil.RELEASE_ID);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_RELEASE_TYPE(IntPtr l)
	{
		int result;
		try
		{
			SLua.LuaObject.pushValue(l, true);
			// RELEASE_TYPE is cast to int and pushed with pushEnum, so Lua sees its numeric value
			// rather than a C# enum object.
			SLua.LuaObject.pushEnum(l, (int)PredefineUtil.RELEASE_TYPE);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_IS_SCRIPT_RESOURCE(IntPtr l)
	{
		int result;
		try
		{
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, PredefineUtil.IS_SCRIPT_RESOURCE);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	public static void reg(IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "PredefineUtil");
		SLua.LuaObject.addMember(l, Lua_PredefineUtil.SetLoadAB_s, "SetLoadAB_s");
		// A null setter makes each of these properties read-only from Lua. The false flag
		// registers them as static members on the type table.
		SLua.LuaObject.addMember(l, "IS_RESOURCES", Lua_PredefineUtil.get_IS_RESOURCES, null, false);
		SLua.LuaObject.addMember(l, "IS_RELEASE", Lua_PredefineUtil.get_IS_RELEASE, null, false);
		SLua.LuaObject.addMember(l, "RELEASE_ID", Lua_PredefineUtil.get_RELEASE_ID, null, false);
		SLua.LuaObject.addMember(l, "RELEASE_TYPE", Lua_PredefineUtil.get_RELEASE_TYPE, null, false);
		SLua.LuaObject.addMember(l, "IS_SCRIPT_RESOURCE", Lua_PredefineUtil.get_IS_SCRIPT_RESOURCE, null, false);
		// Unlike ExtendMovieClip, a real constructor is passed here, so Lua can instantiate the
		// type. No base type is given.
		SLua.LuaObject.createTypeMetatable(l, Lua_PredefineUtil.constructor, typeof(PredefineUtil));
	}
}
