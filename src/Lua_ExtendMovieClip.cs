/*
 * Exposes an ExtendMovieClip component's frame-event registration, frame-jump methods and seven
 * fields to Lua scripts through SLua. Each callback resolves the Lua receiver with checkSelf,
 * reads typed arguments from the Lua stack, and forwards them to the component or reads and writes
 * the matching field. The return value is the count of Lua values pushed: a leading true flag,
 * then a result when there is one. reg must run while the Lua state is being set up, before any
 * script touches ExtendMovieClip, because it builds the type table these callbacks live in.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Lua_ExtendMovieClip : SLua.LuaObject
{
	/// <summary>
	/// Registers a callback on the clip: Lua argument 2 is the loop, 3 the frame, and 4 a Lua
	/// function converted into a System.Action; Lua gets back only the success flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddFrameEvent(IntPtr l)
	{
		int result;
		try
		{
			// checkSelf reads the receiver at stack index 1 (the object a Lua colon call is made
			// on), so real arguments start at index 2; a wrong receiver type throws into the catch
			// below.
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			int loop_;
			SLua.LuaObject.checkType(l, 2, out loop_);
			int frame_;
			SLua.LuaObject.checkType(l, 3, out frame_);
			System.Action cb;
			// The Lua function becomes a C# delegate here, so the clip can invoke it later from
			// C#, outside this call.
			SLua.LuaDelegation.checkDelegate(l, 4, out cb);
			extendMovieClip.AddFrameEvent(loop_, frame_, cb);
			// The true pushed here is the status flag the Lua side reads; returning 1 says only
			// that flag is on the stack.
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception e)
		{
			// Any failure in argument conversion or inside the component ends up here; error turns
			// the exception into a Lua-side error and its return value is passed back unchanged as
			// the result.
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Argument order is frame index at 2, then loop at 3, matching the component call
	/// GoToAndPlay(frameIndex, loop).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GoToAndPlay(IntPtr l)
	{
		int result;
		try
		{
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			int frameIndex;
			SLua.LuaObject.checkType(l, 2, out frameIndex);
			int loop;
			SLua.LuaObject.checkType(l, 3, out loop);
			extendMovieClip.GoToAndPlay(frameIndex, loop);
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
	/// Unlike GoToAndPlay, this one reads loop at index 2 and frame index at 3, so a Lua caller
	/// passes (loop, frame) here but (frame, loop) to GoToAndPlay.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GoToAndStop(IntPtr l)
	{
		int result;
		try
		{
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			int loop_;
			SLua.LuaObject.checkType(l, 2, out loop_);
			int frameIndex_;
			SLua.LuaObject.checkType(l, 3, out frameIndex_);
			extendMovieClip.GoToAndStop(loop_, frameIndex_);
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
	/// Getters push the true flag and then the field value, so they return 2; the Lua side receives
	/// the value after the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_srcSprite(IntPtr l)
	{
		int result;
		try
		{
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendMovieClip.srcSprite);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	/// <summary>
	/// Setters read the new value from index 2 (index 1 is the receiver), assign it directly with
	/// no range or null check here, and return only the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_srcSprite(IntPtr l)
	{
		int result;
		try
		{
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			UISprite srcSprite;
			SLua.LuaObject.checkType<UISprite>(l, 2, out srcSprite);
			extendMovieClip.srcSprite = srcSprite;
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
	static public int get_atlasList(IntPtr l)
	{
		int result;
		try
		{
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendMovieClip.atlasList);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_atlasList(IntPtr l)
	{
		int result;
		try
		{
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			UIAtlas[] atlasList;
			// checkArray builds a UIAtlas array from the Lua value at index 2; the field is then
			// replaced by that array rather than updated element by element.
			SLua.LuaObject.checkArray<UIAtlas>(l, 2, out atlasList);
			extendMovieClip.atlasList = atlasList;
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
	static public int get_atlasLoopTagList(IntPtr l)
	{
		int result;
		try
		{
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendMovieClip.atlasLoopTagList);
			result = 2;
		}
		catch (Exception e)
		{
			result = SLua.LuaObject.error(l, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_atlasLoopTagList(IntPtr l)
	{
		int result;
		try
		{
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			string[] atlasLoopTagList;
			// Same pattern as atlasList, but the array elements are converted to strings.
			SLua.LuaObject.checkArray<string>(l, 2, out atlasLoopTagList);
			extendMovieClip.atlasLoopTagList = atlasLoopTagList;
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
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendMovieClip.frameTime);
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
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			float frameTime;
			// Lua numbers are narrowed to float here; a value such as 0.05 is stored as the
			// nearest float.
			SLua.LuaObject.checkType(l, 2, out frameTime);
			extendMovieClip.frameTime = frameTime;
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
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendMovieClip.isHidePlayEnd);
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
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			bool isHidePlayEnd;
			SLua.LuaObject.checkType(l, 2, out isHidePlayEnd);
			extendMovieClip.isHidePlayEnd = isHidePlayEnd;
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
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendMovieClip.isPlaying);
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
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			bool isPlaying;
			// Writing isPlaying only sets the field; no play or stop method is called by this
			// wrapper.
			SLua.LuaObject.checkType(l, 2, out isPlaying);
			extendMovieClip.isPlaying = isPlaying;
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
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendMovieClip.isEndStop);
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
			ExtendMovieClip extendMovieClip = (ExtendMovieClip)SLua.LuaObject.checkSelf(l);
			bool isEndStop;
			SLua.LuaObject.checkType(l, 2, out isEndStop);
			extendMovieClip.isEndStop = isEndStop;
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
	/// Builds the Lua type table for ExtendMovieClip: methods are added by name, and each field
	/// gets a getter/setter pair.
	/// </summary>
	public static void reg(IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "ExtendMovieClip");
		SLua.LuaObject.addMember(l, Lua_ExtendMovieClip.AddFrameEvent, "AddFrameEvent");
		SLua.LuaObject.addMember(l, Lua_ExtendMovieClip.GoToAndPlay, "GoToAndPlay");
		SLua.LuaObject.addMember(l, Lua_ExtendMovieClip.GoToAndStop, "GoToAndStop");
		// The trailing true registers the property as an instance member, so Lua reads it on a
		// component object rather than on the type table.
		SLua.LuaObject.addMember(l, "srcSprite", Lua_ExtendMovieClip.get_srcSprite, Lua_ExtendMovieClip.set_srcSprite, true);
		SLua.LuaObject.addMember(l, "atlasList", Lua_ExtendMovieClip.get_atlasList, Lua_ExtendMovieClip.set_atlasList, true);
		SLua.LuaObject.addMember(l, "atlasLoopTagList", Lua_ExtendMovieClip.get_atlasLoopTagList, Lua_ExtendMovieClip.set_atlasLoopTagList, true);
		SLua.LuaObject.addMember(l, "frameTime", Lua_ExtendMovieClip.get_frameTime, Lua_ExtendMovieClip.set_frameTime, true);
		SLua.LuaObject.addMember(l, "isHidePlayEnd", Lua_ExtendMovieClip.get_isHidePlayEnd, Lua_ExtendMovieClip.set_isHidePlayEnd, true);
		SLua.LuaObject.addMember(l, "isPlaying", Lua_ExtendMovieClip.get_isPlaying, Lua_ExtendMovieClip.set_isPlaying, true);
		SLua.LuaObject.addMember(l, "isEndStop", Lua_ExtendMovieClip.get_isEndStop, Lua_ExtendMovieClip.set_isEndStop, true);
		// Passing null as the constructor leaves Lua with no way to create the component with new;
		// instances come from C#. MonoBehaviour is named as the base type, so inherited members
		// resolve through its metatable.
		SLua.LuaObject.createTypeMetatable(l, null, typeof(ExtendMovieClip), typeof(MonoBehaviour));
	}
}
