using SLua;
using SolreMex;

/// <summary>
/// A window whose life cycle is in Lua: InitWins loads the table that the module luaPath returns
/// (unless one is set), and each call goes on to the table's function of the same name as a method,
/// with this window and the call's arguments: table:OpenWins(win, data, openParam).
/// </summary>
public class LuaWindows : Windows
{
	public string luaPath;
	public LuaTable _luaInstance;
	//打开时的数据
	public object windowParam;

	public override void InitWins()
	{
		if(_luaInstance==null)
		{
			_luaInstance=LuaManager.luaSvr.start(luaPath) as LuaTable;
		}
		CallLua("InitWins");
	}

	public override void OpenWins(object data,object openParam)
	{
		base.OpenWins(data,openParam);
		windowParam=data;
		CallLua("OpenWins",data,openParam);
	}

	public override void OpenWinsEffectComplete()
	{
		CallLua("OpenWinsEffectComplete");
	}

	public override void UpdateWins(int winUpdateId,int cmd,object obj)
	{
		CallLua("UpdateWins",winUpdateId,cmd,obj);
	}

	public override void GUpdateWins(string updateType,object obj)
	{
		CallLua("GUpdateWins",updateType,obj);
	}

	public override void AddEvent()
	{
		CallLua("AddEvent");
	}

	public override void Recall()
	{
		CallLua("Recall");
	}

	public override void RemoveEvent()
	{
		CallLua("RemoveEvent");
	}

	public override void DelayRemove(object closeParam)
	{
		CallLua("DelayRemove",closeParam);
	}

	public override void DelayRemoveComplete(object closeParam)
	{
		CallLua("DelayRemoveComplete",closeParam);
	}

	public override void Remove(object closeParam)
	{
		base.Remove(closeParam);
		CallLua("Remove",closeParam);
	}

	public override void Dispose()
	{
		CallLua("Dispose");
		base.Dispose();
		_luaInstance=null;
	}

	public override void ShowWin(object param)
	{
		base.ShowWin(param);
		CallLua("ShowWin",param);
	}

	public override void HideWin(object param)
	{
		base.HideWin(param);
		CallLua("HideWin",param);
	}

	private void CallLua(string name,params object[] args)
	{
		CallTable(_luaInstance,name,this,args);
	}

	/// <summary> Calls table:name(first, args...) when the table has that function (LuaItems and LuaScene too). </summary>
	public static void CallTable(LuaTable table,string name,object first,params object[] args)
	{
		LuaFunction fun=table==null ? null : table[name] as LuaFunction;
		if(fun==null)
		{
			return;
		}
		object[] all=new object[args.Length+2];
		all[0]=table;
		all[1]=first;
		args.CopyTo(all,2);
		fun.call(all);
	}
}
