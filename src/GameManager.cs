using System.IO;
using UnityEngine;
using SolreMex;
using SolreMex.MelneVel;

/// <summary>
/// The boot component that the engine starts: it makes itself the instance, initialises the
/// cameras and the layers, adds the PingManager, starts Lua and then drives the shared update of
/// ThreadMonoBehavior, the dispatch of the server's answers, the window manager and the Lua update
/// functions every frame.
/// </summary>
public class GameManager : MonoBehaviour
{
	public static GameManager instance;
	//重启时显示, 直到新的加载界面出来
	public GameObject restartObject;

	void Awake()
	{
		instance=this;
		CameraManager.instance.init();
		LayerManager.instance.init();
		gameObject.AddComponent<PingManager>();
		LuaManager.InitLua(null);
	}

	void Update()
	{
		ThreadMonoBehavior.StaticUpdate();
		SocketConnection.instance.DispatchResponse();
		WinsManager.instance.Update();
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

	/// <summary> 重启: after an update of the code or data, the windows and Lua go and Lua starts again. </summary>
	public void DllUpdateRestartGame()
	{
		if(restartObject!=null)
		{
			restartObject.SetActive(true);
		}
		WinsManager.instance.KillAllWin();
		LuaManager.DestoryLua();
		LuaManager.InitLua(null);
	}

	public void HideRestartObject()
	{
		if(restartObject!=null)
		{
			restartObject.SetActive(false);
		}
	}

	/// <summary> 修复: the files that updates left under persistentDataPath go; the saved settings and the log stay. </summary>
	public void BtnFixGame()
	{
		foreach(string file in Directory.GetFiles(Application.persistentDataPath))
		{
			string name=Path.GetFileName(file);
			if(name!=LocalData.FILE_NAME && name!=LogManager.LOG_FILE)
			{
				File.Delete(file);
			}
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
