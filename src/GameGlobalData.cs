using SLua;
using SolreMex;
using UnityEngine;

/// <summary>
/// The C# side's way to the data that the Lua scripts hold: their module tables by global name,
/// and calls of the modules' functions. The scripts call initLuaData once their modules are loaded.
/// </summary>
public class GameGlobalData
{
	public static readonly GameGlobalData instance=new GameGlobalData();

	public bool isInitGame=false;
	public bool IsSceneMove=false;
	// the globals of the Lua state
	private LuaTable _luaData;

	public void initLuaData()
	{
		_luaData=LuaManager.luaSvr.luaState.doString("return _G") as LuaTable;
	}

	public void DisposeLuaData()
	{
		_luaData=null;
		isInitGame=false;
	}

	public object getLuaData(string name)
	{
		return _luaData==null ? null : _luaData[name];
	}

	/// <summary> calls moduleName.funName(args...); a missing module or function is logged and gives null </summary>
	public object callLuaFun(string moduleName,string funName,params object[] args)
	{
		LuaTable module=getLuaData(moduleName) as LuaTable;
		LuaFunction fun=module==null ? null : module[funName] as LuaFunction;
		if(fun==null)
		{
			Debug.LogError("GameGlobalData.callLuaFun: no Lua function "+moduleName+"."+funName);
			return null;
		}
		return fun.call(args);
	}
}
