using SLua;
using SolreMex;
using UnityEngine;

/// <summary>
/// An item (a list cell, an icon) whose logic is in Lua: luaTable is the table that the module
/// luaPath returns, loaded on first use. The tween events that DOTween and NGUI send by name go on
/// to its functions of the same name, as methods, with this item and the event's arguments.
/// </summary>
public class LuaItems : MonoBehaviour
{
	public string luaPath;
	private LuaTable _luaTable;

	public LuaTable luaTable
	{
		get
		{
			if(_luaTable==null && !string.IsNullOrEmpty(luaPath))
			{
				_luaTable=LuaManager.luaSvr.start(luaPath) as LuaTable;
			}
			return _luaTable;
		}
	}

	public void DoTweenEvent(string id)
	{
		LuaWindows.CallTable(luaTable,"DoTweenEvent",this,id);
	}

	public void NGUITweenEvent(object id,object lblName)
	{
		LuaWindows.CallTable(luaTable,"NGUITweenEvent",this,id,lblName);
	}
}
