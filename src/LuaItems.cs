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
		CallLua("DoTweenEvent",id);
	}

	public void NGUITweenEvent(object id,object lblName)
	{
		CallLua("NGUITweenEvent",id,lblName);
	}

	private void CallLua(string name,params object[] args)
	{
		LuaTable table=luaTable;
		LuaFunction fun=table==null ? null : table[name] as LuaFunction;
		if(fun==null)
		{
			return;
		}
		object[] all=new object[args.Length+2];
		all[0]=table;
		all[1]=this;
		args.CopyTo(all,2);
		fun.call(all);
	}
}
