using UnityEngine;
using SolreMex;

/// <summary>
/// The boot component that the engine starts: it makes itself the instance, initialises the
/// cameras, starts Lua and then drives the shared update of ThreadMonoBehavior and the Lua update
/// functions every frame.
/// </summary>
public class GameManager : MonoBehaviour
{
	public static GameManager instance;

	void Awake()
	{
		instance=this;
		CameraManager.instance.init();
		LuaManager.InitLua(null);
	}

	void Update()
	{
		ThreadMonoBehavior.StaticUpdate();
		if(LuaManager.mainUpdate!=null)
		{
			LuaManager.mainUpdate.call();
		}
	}

	void FixedUpdate()
	{
		if(LuaManager.mainFixUpdate!=null)
		{
			LuaManager.mainFixUpdate.call();
		}
	}

	void OnDestroy()
	{
		if(instance==this)
		{
			LuaManager.DestoryLua();
			instance=null;
		}
	}
}
