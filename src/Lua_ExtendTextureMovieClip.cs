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
	static public int GoToAndPlayaHDgG113696(IntPtr l)
	{
		int result;
		try
		{
			// The instance is in stack slot 1, so the first script argument is slot 2.
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			int loop;
			// This GoToAndPlay takes only a loop value, unlike the sprite version, which also
			// takes a frame index.
			SLua.LuaObject.checkType(l, 2, out loop);
			extendTextureMovieClip.GoToAndPlay(loop);
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception arg)
		{
			result = SLua.LuaObject.error(l, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_srcTexturexPbBR486323(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendTextureMovieClip.srcTexture);
			result = 2;
		}
		catch (Exception arg)
		{
			result = SLua.LuaObject.error(l, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_srcTextureXIvoh467631(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			UITexture srcTexture;
			SLua.LuaObject.checkType<UITexture>(l, 2, out srcTexture);
			extendTextureMovieClip.srcTexture = srcTexture;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception arg)
		{
			result = SLua.LuaObject.error(l, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_textureListBDWph128686(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendTextureMovieClip.textureList);
			result = 2;
		}
		catch (Exception arg)
		{
			result = SLua.LuaObject.error(l, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_textureListEqhqt175494(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			Texture[] textureList;
			// The Lua table is copied into a new Texture array; the order of its elements is the
			// order in which frames play.
			SLua.LuaObject.checkArray<Texture>(l, 2, out textureList);
			extendTextureMovieClip.textureList = textureList;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception arg)
		{
			result = SLua.LuaObject.error(l, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_frameTimeXyIXv321796(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendTextureMovieClip.frameTime);
			result = 2;
		}
		catch (Exception arg)
		{
			result = SLua.LuaObject.error(l, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_frameTimeXKLHj138329(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			float frameTime;
			// A Lua number is narrowed to float.
			SLua.LuaObject.checkType(l, 2, out frameTime);
			extendTextureMovieClip.frameTime = frameTime;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception arg)
		{
			result = SLua.LuaObject.error(l, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isHidePlayEndXsRqF205667(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendTextureMovieClip.isHidePlayEnd);
			result = 2;
		}
		catch (Exception arg)
		{
			result = SLua.LuaObject.error(l, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isHidePlayEndtMGMq342347(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			bool isHidePlayEnd;
			SLua.LuaObject.checkType(l, 2, out isHidePlayEnd);
			extendTextureMovieClip.isHidePlayEnd = isHidePlayEnd;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception arg)
		{
			result = SLua.LuaObject.error(l, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isPlayingbrGNB20176(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendTextureMovieClip.isPlaying);
			result = 2;
		}
		catch (Exception arg)
		{
			result = SLua.LuaObject.error(l, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isPlayingUYmBA390591(IntPtr l)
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
		catch (Exception arg)
		{
			result = SLua.LuaObject.error(l, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isEndStopayPxW409416(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, true);
			SLua.LuaObject.pushValue(l, extendTextureMovieClip.isEndStop);
			result = 2;
		}
		catch (Exception arg)
		{
			result = SLua.LuaObject.error(l, arg);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isEndStopxyUHc171685(IntPtr l)
	{
		int result;
		try
		{
			ExtendTextureMovieClip extendTextureMovieClip = (ExtendTextureMovieClip)SLua.LuaObject.checkSelf(l);
			bool isEndStop;
			SLua.LuaObject.checkType(l, 2, out isEndStop);
			extendTextureMovieClip.isEndStop = isEndStop;
			SLua.LuaObject.pushValue(l, true);
			result = 1;
		}
		catch (Exception arg)
		{
			result = SLua.LuaObject.error(l, arg);
		}
		return result;
	}

	/// <summary>
	/// Only GoToAndPlay is bound for this type; there is no GoToAndStop and no AddFrameEvent.
	/// </summary>
	public static void reg(IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "ExtendTextureMovieClip");
		SLua.LuaObject.addMember(l, new LuaCSFunction(Lua_ExtendTextureMovieClip.GoToAndPlayaHDgG113696), "GoToAndPlay");
		SLua.LuaObject.addMember(l, "srcTexture", new LuaCSFunction(Lua_ExtendTextureMovieClip.get_srcTexturexPbBR486323), new LuaCSFunction(Lua_ExtendTextureMovieClip.set_srcTextureXIvoh467631), true);
		SLua.LuaObject.addMember(l, "textureList", new LuaCSFunction(Lua_ExtendTextureMovieClip.get_textureListBDWph128686), new LuaCSFunction(Lua_ExtendTextureMovieClip.set_textureListEqhqt175494), true);
		SLua.LuaObject.addMember(l, "frameTime", new LuaCSFunction(Lua_ExtendTextureMovieClip.get_frameTimeXyIXv321796), new LuaCSFunction(Lua_ExtendTextureMovieClip.set_frameTimeXKLHj138329), true);
		SLua.LuaObject.addMember(l, "isHidePlayEnd", new LuaCSFunction(Lua_ExtendTextureMovieClip.get_isHidePlayEndXsRqF205667), new LuaCSFunction(Lua_ExtendTextureMovieClip.set_isHidePlayEndtMGMq342347), true);
		SLua.LuaObject.addMember(l, "isPlaying", new LuaCSFunction(Lua_ExtendTextureMovieClip.get_isPlayingbrGNB20176), new LuaCSFunction(Lua_ExtendTextureMovieClip.set_isPlayingUYmBA390591), true);
		SLua.LuaObject.addMember(l, "isEndStop", new LuaCSFunction(Lua_ExtendTextureMovieClip.get_isEndStopayPxW409416), new LuaCSFunction(Lua_ExtendTextureMovieClip.set_isEndStopxyUHc171685), true);
		// Passing null as the constructor means script cannot create this component with new;
		// MonoBehaviour is given as the parent so its bound members are inherited.
		SLua.LuaObject.createTypeMetatable(l, null, typeof(ExtendTextureMovieClip), typeof(MonoBehaviour));
	}
}
