using SLua;

/// <summary>
/// A scene whose steps are in Lua: each goes on to the function of the same name in luatable, as a
/// method, with the scene's name and the step's flag: luatable:Init(sceneName, param).
/// </summary>
public class LuaScene : SceneBase
{
	public LuaTable luatable;

	public LuaScene(LuaTable luatable,string sceneName) : base(sceneName)
	{
		this.luatable=luatable;
	}

	public override void BeforeInit(bool param)
	{
		CallLua("BeforeInit",param);
	}

	public override void Init(bool param)
	{
		CallLua("Init",param);
	}

	public override void BeforeDispose(bool param)
	{
		CallLua("BeforeDispose",param);
	}

	public override void Dispose(bool param)
	{
		CallLua("Dispose",param);
	}

	private void CallLua(string name,bool param)
	{
		LuaFunction fun=luatable==null ? null : luatable[name] as LuaFunction;
		if(fun!=null)
		{
			fun.call(luatable,_sceneName,param);
		}
	}
}
