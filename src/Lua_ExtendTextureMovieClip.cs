/*
 * Exposes an ExtendTextureMovieClip component to Lua scripts as one method, GoToAndPlay, plus six
 * instance properties. reg opens the type table, adds each wrapper under its script name, and then
 * builds the metatable, so the members can only be reached through this binding after reg has run.
 * Each wrapper reads the component from stack slot 1 with checkSelf and converts slot 2 when it
 * needs an argument. It then forwards the call or assignment to the component and pushes true,
 * followed by the value for getters. The binding holds no state of its own; all the values read
 * and written here live on the component instance.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Lua binding for ExtendTextureMovieClip. It follows the same push-true-then-results convention as
/// the sprite clip binding, and exceptions are returned as Lua errors.
/// </summary>
public class Lua_ExtendTextureMovieClip : SLua.LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GoToAndPlay(IntPtr l)
	{
		// result is set on both the success and the error path, so the single return below covers
		// both.
		int result;
		try
		{
			// The instance is in stack slot 1, so the first script argument is slot 2.
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			int loop;
			// This GoToAndPlay takes only a loop value, unlike the sprite version, which also
			// takes a frame index.
			SLua.LuaObject.checkType(l, 2, out loop);
			// Any exception from the component call goes to the catch below, so the script gets an
			// error instead of the success flag.
			extendTextureMovieClip.GoToAndPlay(loop);
			SLua.LuaObject.pushValue(l, true);
			// Nothing from the GoToAndPlay call itself is pushed; the script sees only the success
			// flag.
			result = 1;
		}
		catch (Exception e)
		{
			// error reports the exception to Lua, and its return value becomes this function's
			// result count.
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_srcTexture(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendTextureMovieClip.srcTexture);
			// The count is 2 because the success flag and the texture reference are both on the
			// stack.
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_srcTexture(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			UITexture srcTexture;
			// The generic form of checkType converts the slot 2 value to a UITexture before it is
			// stored.
			SLua.LuaObject.checkType<UITexture>(l, 2, out srcTexture);
			// The new value is assigned directly, so the old reference is replaced without being
			// checked.
			extendTextureMovieClip.srcTexture = srcTexture;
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
	static public int get_textureList(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// The array held by the component is what is pushed.
			SLua.LuaObject.pushValue(l, extendTextureMovieClip.textureList);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_textureList(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			Texture[] textureList;
			// The Lua table is copied into a new Texture array; the order of its elements is the
			// order in which frames play.
			SLua.LuaObject.checkArray<Texture>(l, 2, out textureList);
			// The whole list is replaced in one step, and nothing here checks its length or its
			// entries.
			extendTextureMovieClip.textureList = textureList;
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
	static public int get_frameTime(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendTextureMovieClip.frameTime);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_frameTime(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			float frameTime;
			// A Lua number is narrowed to float.
			SLua.LuaObject.checkType(l, 2, out frameTime);
			// No range check is made, so a zero or negative frame time reaches the component
			// unchanged.
			extendTextureMovieClip.frameTime = frameTime;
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
	static public int get_isHidePlayEnd(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			// Getters for bool flags follow the same pattern, with the flag pushed after true.
			SLua.LuaObject.pushValue(l, extendTextureMovieClip.isHidePlayEnd);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isHidePlayEnd(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			bool isHidePlayEnd;
			// Slot 2 is read as a Lua boolean, and a value that checkType cannot convert ends in
			// the catch.
			SLua.LuaObject.checkType(l, 2, out isHidePlayEnd);
			// The flag is stored as given, with no other member changed along with it.
			extendTextureMovieClip.isHidePlayEnd = isHidePlayEnd;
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
	static public int get_isPlaying(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendTextureMovieClip.isPlaying);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isPlaying(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			bool isPlaying;
			SLua.LuaObject.checkType(l, 2, out isPlaying);
			// Writing isPlaying sets the flag directly and does not call GoToAndPlay.
			extendTextureMovieClip.isPlaying = isPlaying;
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
	static public int get_isEndStop(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendTextureMovieClip.isEndStop);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isEndStop(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			bool isEndStop;
			SLua.LuaObject.checkType(l, 2, out isEndStop);
			// As with the other flags, setting isEndStop changes only that field on the component.
			extendTextureMovieClip.isEndStop = isEndStop;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Only GoToAndPlay is bound for this type; there is no GoToAndStop and no AddFrameEvent.
	/// </summary>
	public static void reg(IntPtr l)
	{
		// getTypeTable opens the table under the script-visible name, and the addMember calls that
		// follow fill it, so they must run between this call and createTypeMetatable.
		SLua.LuaObject.getTypeTable(l, "ExtendTextureMovieClip");
		SLua.LuaObject.addMember(l, Lua_ExtendTextureMovieClip.GoToAndPlay, "GoToAndPlay");
		// The trailing true registers srcTexture as an instance property, so scripts reach it
		// through a component object and not through the type.
		SLua.LuaObject.addMember(l, "srcTexture", Lua_ExtendTextureMovieClip.get_srcTexture, Lua_ExtendTextureMovieClip.set_srcTexture, true);
		SLua.LuaObject.addMember(l, "textureList", Lua_ExtendTextureMovieClip.get_textureList, Lua_ExtendTextureMovieClip.set_textureList, true);
		SLua.LuaObject.addMember(l, "frameTime", Lua_ExtendTextureMovieClip.get_frameTime, Lua_ExtendTextureMovieClip.set_frameTime, true);
		SLua.LuaObject.addMember(l, "isHidePlayEnd", Lua_ExtendTextureMovieClip.get_isHidePlayEnd, Lua_ExtendTextureMovieClip.set_isHidePlayEnd, true);
		SLua.LuaObject.addMember(l, "isPlaying", Lua_ExtendTextureMovieClip.get_isPlaying, Lua_ExtendTextureMovieClip.set_isPlaying, true);
		// This is the last member added before the metatable is built; a member added after
		// createTypeMetatable would not be part of this registration sequence.
		SLua.LuaObject.addMember(l, "isEndStop", Lua_ExtendTextureMovieClip.get_isEndStop, Lua_ExtendTextureMovieClip.set_isEndStop, true);
		// Passing null as the constructor means script cannot create this component with new;
		// MonoBehaviour is given as the parent so its bound members are inherited.
		SLua.LuaObject.createTypeMetatable(l, null, typeof(ExtendTextureMovieClip), typeof(MonoBehaviour));
	}
}
