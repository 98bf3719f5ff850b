using UnityEngine;
using SolreMex;
using SolreMex.MelneVel;

/// <summary>
/// The boot component that the engine starts: it makes itself the instance, initialises the
/// cameras, adds the PingManager, starts Lua and then drives the shared update of
/// ThreadMonoBehavior, the dispatch of the server's answers and the Lua update functions every frame.
/// </summary>
public class GameManager : MonoBehaviour
{
	public static GameManager instance;

	void Awake()
	{
		instance=this;
		CameraManager.instance.init();
		gameObject.AddComponent<PingManager>();
		LuaManager.InitLua(null);
	}

	void Update()
	{
		ThreadMonoBehavior.StaticUpdate();
		SocketConnection.instance.DispatchResponse();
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
