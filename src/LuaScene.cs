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
		LuaWindows.CallTable(luatable,"BeforeInit",_sceneName,param);
	}

	public override void Init(bool param)
	{
		LuaWindows.CallTable(luatable,"Init",_sceneName,param);
	}

	public override void BeforeDispose(bool param)
	{
		LuaWindows.CallTable(luatable,"BeforeDispose",_sceneName,param);
	}

	public override void Dispose(bool param)
	{
		LuaWindows.CallTable(luatable,"Dispose",_sceneName,param);
	}
}
