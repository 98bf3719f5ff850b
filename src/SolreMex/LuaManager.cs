using System;
using UnityEngine;
using SLua;

namespace SolreMex
{
	/// <summary>
	/// Starts and stops the Lua side. The entry script lua/main.lua returns mainTable; its start
	/// function runs once the script has run, and its update functions are kept here so that the
	/// game manager can call them every frame and any script can reach them.
	/// </summary>
	public class LuaManager
	{
		public static LuaSvr luaSvr;
		public static GameObject _luaGameObj;
		public static LuaTable mainTable;
		public static LuaFunction addLuaUpdate;
		public static LuaFunction removeLuaUpdate;
		public static LuaFunction addLuaFixedUpdate;
		public static LuaFunction removeLuaFixedUpdate;
		public static LuaFunction mainUpdate;
		public static LuaFunction mainFixUpdate;
		public static int initLuaProgress=0;
		public static float startupTime=0f;
		public static bool isLuaDisposed=false;

		private static bool _isInitLua=false;
		public static bool isInitLua
		{
			get { return _isInitLua; }
		}

		public static float GetStartupCost()
		{
			return Time.realtimeSinceStartup-startupTime;
		}

		public static void InitLua(Action startFunc)
		{
			startupTime=Time.realtimeSinceStartup;
			luaSvr=new LuaSvr();
			luaSvr.init(delegate(int progress) { initLuaProgress=progress; }, null);
			luaSvr.luaState.scriptFolder=System.IO.Path.Combine(Application.streamingAssetsPath,"lua");
			mainTable=luaSvr.start("main") as LuaTable;
			isLuaDisposed=false;
			_isInitLua=true;
			if(mainTable!=null)
			{
				addLuaUpdate=mainTable["addLuaUpdate"] as LuaFunction;
				removeLuaUpdate=mainTable["removeLuaUpdate"] as LuaFunction;
				addLuaFixedUpdate=mainTable["addLuaFixedUpdate"] as LuaFunction;
				removeLuaFixedUpdate=mainTable["removeLuaFixedUpdate"] as LuaFunction;
				mainUpdate=mainTable["mainUpdate"] as LuaFunction;
				mainFixUpdate=mainTable["mainFixUpdate"] as LuaFunction;
				LuaFunction start=mainTable["start"] as LuaFunction;
				if(start!=null)
				{
					start.call();
				}
			}
			if(startFunc!=null)
			{
				startFunc();
			}
		}

		public static void DestoryLua()
		{
			_isInitLua=false;
			isLuaDisposed=true;
			mainTable=null;
			addLuaUpdate=removeLuaUpdate=addLuaFixedUpdate=removeLuaFixedUpdate=mainUpdate=mainFixUpdate=null;
			if(luaSvr!=null)
			{
				luaSvr.luaState.Dispose();
				luaSvr=null;
			}
		}
	}
}
