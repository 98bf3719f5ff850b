/// <summary>
/// 场景基类: a scene of the game by name, with the steps of its life (before init, init, before
/// dispose, dispose) for the scenes that derive from it (LuaScene).
/// </summary>
public class SceneBase
{
	protected string _sceneName;

	public SceneBase(string sceneName)
	{
		_sceneName=sceneName;
	}

	public virtual void BeforeInit(bool param) {}
	public virtual void Init(bool param) {}
	public virtual void BeforeDispose(bool param) {}
	public virtual void Dispose(bool param) {}
}
