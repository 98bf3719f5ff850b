/*
 * Queues window open and close requests and runs them one per Update call, then loads, instances,
 * stacks and disposes window objects. OpenWin and CloseWin only append WindowsOperData to
 * _openList. Update takes the head of the queue once unscaled time passes _forzenTime, and an open
 * is held in _nextFrameOpen and carried out by RealyOpenWin on the following call. Windows live in
 * _winDepot under an SnManager serial and are found by winName; closing hides them and stamps
 * removeTime, and CheckDispose destroys them once keepTime runs out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SolreMex;

public class WinsManager
{
	public static readonly WinsManager instance=new WinsManager();
	/// <summary>
	/// Every registered window, keyed by its serial, which is also stored in winId; windows stay
	/// here while hidden so a reopen reuses them until KillWin removes them.
	/// </summary>
	private Dictionary<int,Windows> _winDepot;
	/// <summary>
	/// Scratch set for the update and dispose passes, cleared before and after each pass so it
	/// never carries entries between calls.
	/// </summary>
	private Dictionary<int,bool> _visitedWinIds;
	/// <summary>
	/// Prefab names with a load in flight; a second open of the same name waits on the first load,
	/// and removing a name makes LoadWinComplete discard the asset.
	/// </summary>
	private Hashtable _loadingPrefabs;
	/// <summary>
	/// FIFO of pending open, delayed-close and close requests; Update takes only the head, one per
	/// call.
	/// </summary>
	private List<WindowsOperData> _openList=new List<WindowsOperData>();
	
	/// <summary>
	/// An open taken from the queue on one Update call and carried out on the next, after
	/// WINDOW_LIFE_READY_OPEN has been sent.
	/// </summary>
	private WindowsOperData _nextFrameOpen=null;
	/// <summary>
	/// One-shot flag read by CheckCamera at the top of Update: when set it is cleared and
	/// FULL_SCREEN_WIN_CHANGE is sent once.
	/// </summary>
	public bool closeCamera =false;
	public WinsManager()
	{
		_winDepot=new Dictionary<int, Windows>();
		_visitedWinIds=new Dictionary<int, bool>();
		_loadingPrefabs=new Hashtable();
	}
	
	//打开窗口
	public void OpenWin(string prefab,GameObject layerType)
	{
		OpenWin(prefab,layerType,null,null);
	}
	
	public void OpenWin(string prefab, GameObject layerType, object data)
	{
		OpenWin(prefab, layerType, data, null);
	}
	
	public void OpenWin(string prefab, GameObject layerType, object data, Action<Windows> back)
	{
		OpenWin(prefab, layerType, data, back, null);
	}
	
	/// <summary> 界面管理器 open功能. prefab=只有名字和后缀，不带路径的预设路径 </summary>
	public void OpenWin(string prefab, GameObject layerType, object data, Action<Windows> back,object openParam)
	{
		// Nothing opens here; the request waits in _openList until Update reaches it, so the
		// window does not exist yet when this returns.
		WindowsOperData vo=new WindowsOperData();
		vo.prefab=prefab;
		vo.layerType=layerType;
		vo.openData=data;
		vo.openParam=openParam;
		vo.back=back;
		vo.state=WindowsOperData.OPEN_STATE;
		_openList.Add(vo);
	}
	
	/// <summary>
	/// Opens from an already created GameObject instead of loading one. If a window with this name
	/// is registered it is reused and gameObj is ignored; otherwise gameObj's Windows component is
	/// registered under a new serial. It takes no callback and always sends WINDOW_OPEN when it
	/// registers a new window.
	/// </summary>
	public void RealyOpenWin(GameObject gameObj,string prefab, GameObject layerType, object data,object openParam=null)
	{
		Windows win = GetWin(prefab);
		if (win != null)
		{
			win.layerType = layerType;
			if (win.transform.parent == null)//这里以后不能用transform.parent==null来判断 等镶嵌形式 parent为不为空非常重要
			{
				// Assigning transform.parent keeps world position and scale, which changes the
				// local values under the layer; saving and re-applying them keeps the prefab's own
				// local placement.
				Vector3 localPos=win.transform.localPosition;
				Vector3 localScale=win.transform.localScale;
				win.transform.parent = layerType.transform;
				win.transform.localScale = localScale;
				win.transform.localPosition = localPos;
				
			}
			// SortActiveWin orders by activeTime, so stamping it now puts this window on top of
			// its layer.
			win.activeTime=TimeUtil.unscaledTime;
			bool isFirstOpen=false;
			// A registered window that is not alive was closed earlier; it is shown, opened and
			// has its events hooked again, and only this case counts as a first open for
			// WINDOW_OPEN.
			if (!win.isAlive)
			{
				win.RealShowWin();
				win.OpenWins(data,openParam);
				if(win.gameObject && win.isActiveAndEnabled)
				{
					win.AddEvent();
				}
				isFirstOpen=true;
			}
			else
			{
				if(win.isShow==false)
				{
					win.RealShowWin();
				}
				win.OpenWins(data,openParam);
			}	
			SortActiveWin(layerType);
			if(isFirstOpen)
			{
				EventManager.instance.SendEvent("WINDOW_OPEN",null,prefab);
			}
			// On UI and TOP_UI the queue stays frozen for the window's openForzen time, so the
			// next queued operation waits for the opening; other layers unfreeze at once.
			if (layerType==LayerManager.instance.UI || layerType==LayerManager.instance.TOP_UI)
			{
				_forzenTime=TimeUtil.unscaledTime+win.openForzen;
			}
			else
			{
				_forzenTime=TimeUtil.unscaledTime;//现在窗口打开会释放主摄像机，所以不能延时，否则容易影响和主场景的交互
			}
		}
		else
		{
			win = gameObj.GetComponent<Windows>();
			win.winName = prefab;
			// The serial is both the _winDepot key and winId, and KillWin hands it back to
			// SnManager.
			int sn=SnManager.instance.GetSn();
			win.winId = sn;
			win.InitWins();
			_winDepot[sn] = win;
			win.layerType = layerType;
			if (win.transform.parent == null)//这里以后不能用transform.parent==null来判断 等镶嵌形式 parent为不为空非常重要
			{
				Vector3 localPos=win.transform.localPosition;
				Vector3 localScale=win.transform.localScale;
				win.transform.parent = layerType.transform;
				win.transform.localScale = localScale;
				win.transform.localPosition = localPos;
			}

			if (layerType==LayerManager.instance.UI || layerType==LayerManager.instance.TOP_UI)
			{
				_forzenTime=TimeUtil.unscaledTime+win.openForzen;
			}
			else
			{
				_forzenTime=TimeUtil.unscaledTime;//现在窗口打开会释放主摄像机，所以不能延时，否则容易影响和主场景的交互
			}	
			
			win.activeTime=TimeUtil.unscaledTime;

			//如果这里的窗口还是活的，说明不是第一次打开
			if(!win.isAlive)
			{
				win.RealShowWin();
				win.OpenWins(data,openParam);
				if(win.gameObject && win.isActiveAndEnabled)
				{
					win.AddEvent();
				}
			}
			else
			{
				win.OpenWins(data,openParam);
			}
			SortActiveWin(layerType);
			EventManager.instance.SendEvent("WINDOW_OPEN",null,prefab);
		}
	}
	
	/// <summary>
	/// Main open path, run from Update: reuses a registered window of this name, or starts an
	/// asynchronous load that LoadWinComplete finishes with the arguments stored in a Hashtable.
	/// </summary>
	public void RealyOpenWin(string prefab, GameObject layerType, object data, Action<Windows> back,object openParam=null)
	{
		
		Windows win=GetWin(prefab);
		if(win!=null)
		{
			win.layerType = layerType;
			if (win.transform.parent == null)//这里以后不能用transform.parent==null来判断 等镶嵌形式 parent为不为空非常重要
			{
				Vector3 localPos=win.transform.localPosition;
				Vector3 localScale=win.transform.localScale;
				win.transform.parent = layerType.transform;
				win.transform.localScale = localScale;
				win.transform.localPosition = localPos;

			}
			win.activeTime=TimeUtil.unscaledTime;
			bool isFirstOpen=false;
			if (!win.isAlive)
			{
				win.RealShowWin();
				win.OpenWins(data,openParam);
				if(win.gameObject && win.isActiveAndEnabled)
				{
					win.AddEvent();
				}
				isFirstOpen=true;
			}
			else
			{
				if(win.isShow==false)
				{
					win.RealShowWin();
				}
				win.OpenWins(data,openParam);
			}
			SortActiveWin(layerType);
			// The callback runs after sorting, so it sees the window's final depth.
			if(back!=null)
			{
				back(win);
			}
			if(isFirstOpen)
			{
				EventManager.instance.SendEvent("WINDOW_OPEN",null,prefab);
			}
			if (layerType==LayerManager.instance.UI || layerType==LayerManager.instance.TOP_UI)
			{
				_forzenTime=TimeUtil.unscaledTime+win.openForzen;
			}
			else
			{
				_forzenTime=TimeUtil.unscaledTime;//现在窗口打开会释放主摄像机，所以不能延时，否则容易影响和主场景的交互
			}
		}
		else
		{
			if (layerType==LayerManager.instance.UI || layerType==LayerManager.instance.TOP_UI)
			{
				_forzenTime=TimeUtil.unscaledTime+2;//第一次打开界面要等加载完成，加载的时候没办法冻结，所以把时间冻结给他2秒 最后load回来那里会修正时间
			}
			else
			{
				_forzenTime=TimeUtil.unscaledTime;
			}
			
			if(_loadingPrefabs.ContainsKey(prefab))//在加载中 直接退出，等加载回调回来在打开他
			{
				return;
			}	
			// Marking the name before the load makes repeat requests return above; their data,
			// back and openParam are dropped, and the window opens with the values stored here.
			_loadingPrefabs.Add(prefab,true);
			Hashtable loadObj=new Hashtable();
			loadObj.Add("prefab",prefab);
			loadObj.Add("layer",layerType);
			loadObj.Add("data",data);
			loadObj.Add("back",back);
			loadObj.Add("openParam",openParam);
			AssetManager.LoadAsset(prefab,LoadWinComplete,loadObj);
		}
	}
	
	/// <summary>
	/// Asset load callback; loadParam is the Hashtable built in RealyOpenWin, with the keys prefab,
	/// layer, data, back and openParam.
	/// </summary>
	private void LoadWinComplete(UnityEngine.Object asset,object loadParam)
	{
		if(loadParam==null)
		{
			LogManager.instance.LogWarning("WinsManager.LoadWinComplete 回调的obj2的参数有异常 请检查");
			return;
		}
		
		Hashtable loadObj=loadParam as Hashtable;
		
		if(loadObj==null)
		{
			LogManager.instance.LogWarning("WinsManager.LoadWinComplete 回调的obj2的参数有异常 请检查");
			return;
		}
		string prefab=loadObj["prefab"] as string;
		GameObject layerType=loadObj["layer"] as GameObject;
		object data=null;
		Action<Windows> back=null;
		object openParam=null;
		if(loadObj.ContainsKey("data") && loadObj["data"]!=null)
		{
			data=loadObj["data"];
		}
		if(loadObj.ContainsKey("back") && loadObj["back"]!=null)
		{
			back=loadObj["back"] as Action<Windows>;
		}
		if(loadObj.ContainsKey("openParam") && loadObj["openParam"]!=null)
		{
			openParam=loadObj["openParam"];
		}
		
		//先加载 一个或未设置boundlayer或动态库结果就返回来了 或 只设置了boundlayer，但是动态库回来了 都会出现问题
		Windows win=null;
		// A close that runs during the load removes the name from _loadingPrefabs, so an asset
		// arriving afterwards is dropped here and no window is made.
		if(!_loadingPrefabs.ContainsKey(prefab))
		{
			_loadingPrefabs.Remove(prefab);
			return;
		}
		
		_loadingPrefabs.Remove(prefab);
		if(asset==null)
		{
			LogManager.instance.LogWarning("WinsManager open的回调 加载结果为null 请检查 prefab："+prefab);
			return;
		}
		try
		{
			// The window enters _winDepot before InitWins, so an exception in InitWins or the
			// reparenting still leaves it findable by the RealyCloseWin call in the catch, which
			// hides it and zeroes removeTime for disposal.
			GameObject go=UnityEngine.Object.Instantiate((GameObject) asset);
			win = go.GetComponent<Windows>();
			win.winName = prefab;
			int sn=SnManager.instance.GetSn();
			win.winId = sn;
			_winDepot[sn] = win;
			win.InitWins();
			win.layerType = layerType;
			if (win.transform.parent == null)//这里以后不能用transform.parent==null来判断 等镶嵌形式 parent为不为空非常重要
			{
				Vector3 localPos=win.transform.localPosition;
				Vector3 localScale=win.transform.localScale;
				win.transform.parent = layerType.transform;
				win.transform.localScale = localScale;
				win.transform.localPosition = localPos;
			}
		}
		catch(Exception ex)//加载回调里发生异常之后原来的代码栈被清空啦，只保留最新的抛出异常的调用，所以这里加了try语句 方便定位
		{
			LogManager.instance.LogWarning("WinsManager.instance:ReadyOpen加载回调出错--prefab:"+prefab+"\n"+ex.Message+","+ex.StackTrace);
			instance.RealyCloseWin(prefab, true);
			return;
		}
		
		// Same freeze rule as RealyOpenWin; this replaces the 2-unit placeholder set when the load
		// started.
		if (layerType==LayerManager.instance.UI || layerType==LayerManager.instance.TOP_UI)
		{
			_forzenTime=TimeUtil.unscaledTime+win.openForzen;
		}
		else
		{
			_forzenTime=TimeUtil.unscaledTime;//现在窗口打开会释放主摄像机，所以不能延时，否则容易影响和主场景的交互
		}
		win.activeTime=TimeUtil.unscaledTime;

		//如果这里的窗口还是活的，说明不是第一次打开
		if(!win.isAlive)
		{
			win.RealShowWin();
			win.OpenWins(data,openParam);
			if(win.gameObject && win.isActiveAndEnabled)
			{
				win.AddEvent();
			}
		}
		else
		{
			win.OpenWins(data,openParam);
		}
		SortActiveWin(layerType);
		// As in RealyOpenWin, the callback runs after sorting and before WINDOW_OPEN is sent.
		if(back!=null)
		{
			back(win);
		}
		EventManager.instance.SendEvent("WINDOW_OPEN",null,prefab);
	}
	
	//隐藏窗口
	public void HideWin(string prefab,object param=null)
	{
		// Hide and show act at once rather than through the queue, and ignore _forzenTime.
		Windows win=GetWin(prefab);
		if(win==null) 
		{
			return;
		}
		
		//藏起来
		win.HideWin(param);
		
		SortActiveWin(win.layerType);
		
		EventManager.instance.SendEvent("WINDOW_HIDE",null,prefab);
	}
	
	//显示
	public void ShowWin(string prefab,object param=null)
	{
		Windows win=GetWin(prefab);
		if(win==null) 
		{
			return;
		}
		// A fresh activeTime moves the shown window to the top of its layer in the SortActiveWin
		// call below.
		win.activeTime=TimeUtil.unscaledTime;
		// A closed window is made alive again and its events re-added, without the OpenWins call
		// that an open makes.
		if(!win.isAlive)
		{
			win.SetAliveTrue();
			win.AddEvent();
		}
		win.ShowWin(param);
		
		// The extra argument tells listeners whether this window wants the dark backdrop, as
		// decided by CheckNeedWindowBg.
		EventManager.instance.SendEvent("WINDOW_SHOW",null,prefab,CheckNeedWindowBg(prefab,win.layerType));
		SortActiveWin(win.layerType);
	}
	
	//关闭窗口
	public void CloseWin(string prefab,bool rightNowKill=false,object closeParam=null)
	{
		if(string.IsNullOrEmpty(prefab))
		{
			return;
		}
		Windows win=GetWin(prefab);
		// With rightNowKill the window's removeTime is zeroed at once, before the queued close
		// runs.
		if(rightNowKill && win)
		{
			win.removeTime = 0;
		}
		// Two entries are queued back to back: the delayed-close step freezes the queue for the
		// window's delayClose, so the real close waits behind it. E.g. delayClose 0.5 means the
		// CLOSE entry is taken no sooner than 0.5 later on TimeUtil.unscaledTime.
		WindowsOperData wOpreVo=new WindowsOperData();
		wOpreVo.prefab=prefab;
		wOpreVo.rightNowKill=rightNowKill;
		wOpreVo.closeParam=closeParam;
		wOpreVo.state=WindowsOperData.DELAY_CLOSE_STATE;
		_openList.Add(wOpreVo);
		
		WindowsOperData vo=new WindowsOperData();
		vo.prefab=prefab;
		vo.rightNowKill=rightNowKill;
		vo.closeParam=closeParam;
		vo.state=WindowsOperData.CLOSE_STATE;
		_openList.Add(vo);
	}
	
	public void CloseWin(string prefab,bool rightNowKill=false)
	{
		CloseWin(prefab,rightNowKill,null);
	}
	
	/// <summary> 对窗口的关闭进行延时控制 </summary>
	private void CloseWinDelayControl(string prefab,object closeParam=null)
	{
		// No window yet means the close came during a load: the load is stopped and the name
		// dropped from _loadingPrefabs, so LoadWinComplete ignores any result.
		Windows win=GetWin(prefab);
		
		if(win==null)
		{
			AssetManager.StopLoadAsset(prefab);
			if(_loadingPrefabs.ContainsKey(prefab))
			{
				_loadingPrefabs.Remove(prefab);
			}
			return;
		}
		// A positive delayClose freezes the queue that long and starts DelayRemove; the CLOSE
		// entry queued right after runs once the freeze ends.
		if(win.delayClose>0)
		{
			_forzenTime=TimeUtil.unscaledTime+win.delayClose;
			win.DelayRemove(closeParam);
		}
		else
		{
			_forzenTime=TimeUtil.unscaledTime;
		}
		EventManager.instance.SendEvent("WINDOW_LIEF_READY_CLOSE",null,prefab);
	}

	/// <summary>
	/// Closes without destroying: the window stays hidden in _winDepot, removeTime marks when
	/// CheckDispose may destroy it, and a later open finds and reuses it.
	/// </summary>
	public void RealyCloseWin(string prefab, bool rightNowKill,object closeParam=null)
	{
		Windows win=GetWin(prefab);
		if(win==null)
		{
			AssetManager.StopLoadAsset(prefab);
			if(_loadingPrefabs.ContainsKey(prefab))
			{
				_loadingPrefabs.Remove(prefab);
			}
			return;
		}
		
		// Only a live window gets its events removed, Remove called, removeTime stamped with
		// server time and WINDOW_CLOSE sent.
		if (win.isAlive)
		{
			win.RemoveEvent();
			win.Remove(closeParam);
			win.removeTime=ServerTimeManager.instance.curTime;
			EventManager.instance.SendEvent("WINDOW_CLOSE",null,prefab);
		}
		
		//赋值意思是立刻删除
		if (rightNowKill)
		{
			win.removeTime=0;
		}
		
		win.RealHideWin();
		// A zeroed activeTime ranks the window lowest in sortHandler until an open or show stamps
		// it again.
		win.activeTime=0;
		SortActiveWin(win.layerType);
	}
	
	/// <summary> 判断某个层 有其他面板打开 是否已经被其他面板遮挡，除非在exceptList白名单内的遮挡可以忽略 </summary>
	public bool HasWinOpenInLayer(GameObject layer, ArrayList exceptList)
	{
		// Scans a copy of the registered windows; a window whose winName is in exceptList is
		// skipped.
		ArrayList windowList=new ArrayList(_winDepot.Values);
		foreach(Windows win in windowList)
		{
			bool isCancel=false;
			//白名单内的判断不考虑
			if(exceptList!=null)
			{
				foreach(string name in exceptList)
				{
					if(win.winName==name)
					{
						isCancel=true;
						break;
					}
				}
			}
			//不在白名单的弹出来面板
			if(isCancel)
			{
				continue;
			}
			// Only a window active in the hierarchy counts, so one under an inactive parent does
			// not block.
			if(win.layerType==layer && win.gameObject.activeInHierarchy)
			{
				return true;
			}
		}
		
		return false;
	}
	/// <summary> 判断某个层 该窗口是面板否视觉上显示在最前面 </summary>
	public bool WinIsTopInLayer(string prefab)
	{
		// A window due to open on the next Update counts as top even though it is not shown yet.
		if(this._nextFrameOpen!=null && this._nextFrameOpen.prefab==prefab)
		{
			return true;
		}
		
		Windows win=GetWin(prefab);
		//被查找的面板找不到 就禁止打开
		if(win==null)
		{
			return false;
		}
		//不显示的面板 用提示  就禁止打开
		if(!win.gameObject.activeInHierarchy)
		{
			return false;
		}
		
		ArrayList windowList=new ArrayList(_winDepot.Values);
		foreach(Windows listWin in windowList)
		{
			//窗口就不必比较啦
			if(win.winName==listWin.winName)
			{
				continue;
			}
			//如果在同层级 有其他窗口 的深度 大于该目标窗口 表示目标窗口不是视觉上显示在最前面
			if(listWin.layerType==win.layerType && listWin.gameObject.activeInHierarchy && listWin.winDepth>win.winDepth)
			{
				return false;
			}
		}
		return true;
	}
	
	//关闭类型窗口 ，当layer为主界面的时候，extraArray为需要关闭类型窗口的除外的名字数组
	public ArrayList CloseWinType(GameObject layer,ArrayList extraArray=null)
	{
		// Closes every window of the layer except the names in extraArray right away, bypassing
		// the queue and any delayClose, and returns them all, including windows that were already
		// closed.
		ArrayList windArray = GetWindowsByLayer(layer,extraArray);
		int l = windArray.Count;
		if (l<=0)
		{
			return windArray;
		}
		for (int i=0;i<l;i++)
		{
			RealyCloseWin((windArray[i] as Windows).winName,false);
		}
		return windArray;
	}
	
	//根据层获得相关的面板
	//extraArray 是例外 除了要找的类型的窗口为Windows的 为的是不会影响不同类型窗口的手动排序
	public ArrayList GetWindowsByLayer(GameObject layer,ArrayList extraArray=null,bool onlyOpening=false)
	{
		ArrayList arr=new ArrayList();
		if(extraArray==null)
		{
			extraArray=new ArrayList();
		}
		ArrayList values=new ArrayList(_winDepot.Values);
		for(int i=0,len=values.Count;i<len;i++)
		{
			Windows win=values[i] as Windows;
			
			// Names in extraArray are excluded; with onlyOpening, only windows active in the
			// hierarchy are returned.
			if(win.layerType==layer && extraArray.IndexOf(win.winName)<0)
			{
				if(onlyOpening)
				{
					if(win.gameObject.activeInHierarchy)
					{
						arr.Add(win);
					}
				}
				else
				{
					arr.Add(win);
				}
			}
		}
		return arr;
	}

	
	/// <summary> 根据名字查找窗口 </summary>
	public Windows GetWin(string prefab)
	{
		// Linear scan by winName returning the first match; Dictionary order is unspecified, so if
		// two windows share a name either may come back.
		ArrayList values=new ArrayList(_winDepot.Values);
		for(int i=0,len=values.Count;i<len;i++)
		{
			Windows win=values[i] as Windows;
			string prefabName=win.winName;
			if(prefabName==prefab)
			{
				return win;
			}
		}
		return null;
	}
	
	/// <summary>
	/// Same scan as GetWin, reporting only whether a window of this name is registered, shown or
	/// not.
	/// </summary>
	public bool HasInstance(string prefab)
	{
		ArrayList values=new ArrayList(_winDepot.Values);
		for(int i=0,len=values.Count;i<len;i++)
		{
			Windows win=values[i] as Windows;
			string prefabName=win.winName;
			if(prefabName==prefab)
			{
				return true;
			}
		}
		return false;
	}
	
	/// <summary> 查询窗口是否正在展示 或 即将展示(通过接口打开的异步 或 延迟打开) </summary>
	public bool isWindowShowing(string prefab)
	{
		// A window counts as showing when it is loading, due next frame, queued to open, or
		// registered and active; a queued close does not cancel a queued open here.
		if(_loadingPrefabs.ContainsKey(prefab))
		{
			return true;
		}
		if(this._nextFrameOpen!=null && this._nextFrameOpen.prefab==prefab)
		{
			return true;
		}
		if(this._openList!=null)
		{
			foreach(WindowsOperData data in this._openList)
			{
				if(data.prefab==prefab && data.state==WindowsOperData.OPEN_STATE)
				{
					return true;
				}
			}
		}
		
		Windows win=GetWin(prefab);
		//被查找的面板找不到 就禁止打开
		if(win==null)
		{
			return false;
		}
		return win.gameObject.activeInHierarchy;
	}
	
	//销毁一个窗口实例
	public void KillWin(Windows baseWin)
	{
		// Removal from _winDepot and release of the serial come first, then the window's Dispose,
		// destruction of the GameObject and release of the asset by name.
		int sn = baseWin.winId;
		_winDepot.Remove(sn);
		SnManager.instance.DisposeSn(sn);
		baseWin.Dispose();
		UnityEngine.Object.Destroy(baseWin.gameObject);
		AssetManager.DestroyAsset(baseWin.winName);
	}


	//销毁所有窗口实例
	public void KillAllWin()
	{
		// Pending opens and closes are dropped first, so none run against windows that are about
		// to be destroyed.
		this._nextFrameOpen=null;
		this._openList.Clear();
		
		ArrayList values=new ArrayList(_winDepot.Values);
		for(int i=0,len=values.Count;i<len;i++)
		{
			Windows win=values[i] as Windows;
			// rightNowKill zeroes removeTime, so CheckDispose below sees these windows as long
			// expired. Windows with keepTime -1 are only dropped from _winDepot by the Clear and
			// are not destroyed.
			RealyCloseWin(win.winName,true);
		}
		CheckDispose();
		_winDepot.Clear();
	}

	/// <summary> 调用界面管理器update功能<更新所有窗口> </summary>
	public void updateAllWin(string updateType, object obj)
	{
		_visitedWinIds.Clear();
		// Looping over a copy keeps the pass valid even if a window's update changes _winDepot.
		ArrayList values=new ArrayList(_winDepot.Values);
		for(int i=0,len=values.Count;i<len;i++)
		{
			Windows win=values[i] as Windows;
			int instanceId = win.winId;
			// _visitedWinIds skips a winId met twice in one pass; only alive windows get
			// GUpdateWins.
			if (_visitedWinIds.ContainsKey(instanceId))
			{
				continue;
			}
			_visitedWinIds.Add(instanceId, true);
			if(!win.isAlive)
			{
				continue;
			}
			win.GUpdateWins(updateType, obj);
		}
		_visitedWinIds.Clear();
	}

	public void UpdateOneWins(int winUpdateId, int cmd, object obj)
	{
		_visitedWinIds.Clear();
		ArrayList values=new ArrayList(_winDepot.Values);
		for(int i=0,len=values.Count;i<len;i++)
		{
			Windows win=values[i] as Windows;
			int instanceId = win.winId;
			if (_visitedWinIds.ContainsKey(instanceId))
			{
				continue;
			}
			_visitedWinIds.Add(instanceId, true);
			if(!win.isAlive)
			{
				continue;
			}
			// Only live windows whose WinUpdateId matches get UpdateWins.
			if(win.WinUpdateId == winUpdateId)
			{
				win.UpdateWins(winUpdateId, cmd, obj);
			}
		}
		_visitedWinIds.Clear();
	}
	
	/// <summary>
	/// Restacks a layer's live, shown and self-active windows by activeTime, oldest first, giving
	/// depths from the layer's base depth in steps of 1000. E.g. with base 100 and activeTimes 5,
	/// 2, 9, the depths are 1100, 100 and 2100.
	/// </summary>
	private void SortActiveWin(GameObject layer)
	{
		ArrayList windows=GetWindowsByLayer(layer);
		List<Windows> activeWins=new List<Windows> ();
		
		
		int lowestDepth=LayerManager.instance.GetDepth(layer);
		
		for(int i=0;i<windows.Count;i++)
		{
			Windows win=windows[i] as Windows;
			if(!win.isAlive || !win.isShow || win.gameObject==null || !win.gameObject.activeSelf)
			{
				continue;
			}
			activeWins.Add(win);
		}

		if (activeWins.Count <= 0)
		{
			return;
		}
		
		// A single window already at or above the base depth is left alone unless needReshDepth
		// asks for a refresh.
		if (activeWins.Count == 1 && activeWins[0].winDepth >= lowestDepth && !activeWins[0].needReshDepth)
		{
			return;
		}

		if(activeWins.Count>=2)
		{
			// List.Sort is not stable, so windows with equal activeTime may swap places between
			// sorts.
			activeWins.Sort(sortHandler);
		}
		
		for(int i=0,len=activeWins.Count;i<len;i++)
		{
			Windows win=activeWins[i];
			win.SortWin(lowestDepth+1000*i);
		}
	}
	
	//先打开的比后打开的深度小所以要升序排列
	private int sortHandler(Windows win1,Windows win2)
	{
		double activeTime1=win1.activeTime;
		double activeTime2=win2.activeTime;

		if(activeTime1>activeTime2)
			return 1;
		if(activeTime1<activeTime2)
			return -1;
		return 0;
	}

	/// <summary> 检察一切需要废弃的窗口 </summary>
	public void CheckDispose()
	{
		_visitedWinIds.Clear();
		ArrayList disposeList=new ArrayList();
		double curTime=ServerTimeManager.instance.curTime;
		double interval=0;
		
		ArrayList values=new ArrayList(_winDepot.Values);
		for(int i=0,len=values.Count;i<len;i++)
		{
			Windows win=values[i] as Windows;
			int instanceId = win.winId;
			if (_visitedWinIds.ContainsKey(instanceId))
			{
				continue;
			}
			_visitedWinIds.Add(instanceId, true);
			
			// Only closed windows are candidates, and keepTime -1 keeps one forever. Otherwise a
			// window is killed once the server time since removeTime exceeds keepTime; e.g.
			// curTime 1000, removeTime 940 and keepTime 30 give 60 > 30. On a low-end iPhone every
			// candidate is killed at once.
			if(!win.isAlive)
			{
				interval=curTime-win.removeTime;
				if(win.keepTime!=-1)
				{
					if(interval>win.keepTime)
					{
						disposeList.Add(win);
					}
					else if(PlatformManager.instance.IsLowIphone())
					{
						disposeList.Add(win);
					}
				}
			}
		}
		
		//这个必须要加上否则会抱错
		_visitedWinIds.Clear();
		
		//小于等于0就返回
		if(disposeList.Count<=0)
		{
			return;
		}
		for(int i=0,len=disposeList.Count;i<len;i++)
		{
			Windows win=disposeList[i] as Windows;
			KillWin(win);
		}
		
		disposeList.Clear();
	}
	
	//判断以下窗口列表里有没有活着的
	public bool CheckHasViewShow( string[]  strList)
	{
		// Tests isAlive only, not visibility; an empty array gives false.
		int l = strList.Length;
		for (int i = 0; i < l; i++)
		{
			Windows win = GetWin(strList[i]);
			if (win != null && win.isAlive)
			{
				return true;
			}
		}
		return false;
	}

	public void CheckCamera()
	{
		if (closeCamera)
		{
			closeCamera = false;
			EventManager.instance.SendEvent("FULL_SCREEN_WIN_CHANGE", null, true);
		}
	}
	
	/// <summary>
	/// Compared with TimeUtil.unscaledTime in Update; while it is ahead no queue entry is taken,
	/// though a pending _nextFrameOpen still runs.
	/// </summary>
	private float _forzenTime=0;//窗口开关会有一个逐渐操作的过程，这个过程完备之前 该窗口对应的 层相关的窗口开关不应该操作，否则可能出现buge，例如活动标签打开动画中打开窗口可能会挡不住动画播放而明显出现bug
	/// <summary>
	/// Must be called every frame from outside; each call does at most one thing: it runs the
	/// pending open or takes one queue entry.
	/// </summary>
	public void Update()
	{
		CheckCamera();
		if(this._nextFrameOpen!=null)
		{
			//预防调用OPEn的时候 没参数赋值成default值 还有还原 _nextFrameOpen 成null 不然OPEN多次就有问题了
			GameObject layerType=this._nextFrameOpen.layerType;
			
			object data=this._nextFrameOpen.openData;
			Action<Windows> back=this._nextFrameOpen.back;
			object openParam=this._nextFrameOpen.openParam;
			string openPrefab=this._nextFrameOpen.prefab;
			//调用前还原成 null 防止在调用的过程中 再调用打开操作重置值的 问题
			this._nextFrameOpen=null;
			// Returning here lets the freeze set by this open apply before the next queue entry is
			// considered.
			instance.RealyOpenWin(openPrefab,layerType,data,back,openParam);
			return;
		}
		else
		{
			if(_openList.Count<=0)
				return;
		}
		
		if(TimeUtil.unscaledTime<_forzenTime)
		{
			return;
		}
		
		WindowsOperData operData=_openList[0];
		_openList.RemoveAt(0);
		int state=operData.state;
		
		string prefab=operData.prefab;
		//先判断窗口是不是即将关闭 再确定是打开窗口还是延时关闭 还是关闭窗口，这实际上是要保证操作一定要比打开窗口要晚 这个判断一定要在操作议程上优化以后
		//如果有这类情况的出现，第二层不允许这样的情况出现，打开一定要比 关闭早，延时不允许
		if(state==WindowsOperData.OPEN_STATE)
		{
			// The open is only staged here; listeners get WINDOW_LIFE_READY_OPEN one call before
			// RealyOpenWin runs.
			this._nextFrameOpen=operData;
			EventManager.instance.SendEvent("WINDOW_LIFE_READY_OPEN",null,prefab,CheckNeedWindowBg(prefab,operData.layerType));
		}
		else if(state==WindowsOperData.DELAY_CLOSE_STATE)
		{
			instance.CloseWinDelayControl(prefab,operData.closeParam);
		}
		else if(state==WindowsOperData.CLOSE_STATE)
		{
			instance.RealyCloseWin(prefab,operData.rightNowKill,operData.closeParam);
			// After a real close the freeze is cleared, so the next entry can run on the next
			// call.
			_forzenTime=TimeUtil.unscaledTime;
		}
		operData=null;
	}
	
	/// <summary> 判断窗口需不需打开 关闭操作播放的时候 底图黑灰遮罩 </summary>
	private bool CheckNeedWindowBg(string prefab,GameObject layerType)
	{
		// By layer: UI and TOP_UI always give true, EFFECT only when the name contains
		// ConfirmBoxPanel.prefab, TIPS true except for three names matched by substring, any other
		// layer false; a null or empty prefab gives false.
		if(string.IsNullOrEmpty(prefab))
		{
			return false;
		}
		
		//这些情况下 是需要黑底的
		if(layerType==LayerManager.instance.UI || layerType==LayerManager.instance.TOP_UI)
		{
			return true;
		}
		else if(layerType==LayerManager.instance.EFFECT && prefab.Contains("ConfirmBoxPanel.prefab"))//永远一条路走到黑的弹出窗口 需要黑底效果
		{
			return true;
		}
		else if(layerType==LayerManager.instance.TIPS)
		{
			//资料弹出没有黑底 特殊处理
			if(prefab.Contains("UIFlyWordPanel.prefab"))
			{
				return false;
			}
			else if(prefab.Contains("ItemGridTooltip.prefab"))
			{
				return false;
			}
			else if(prefab.Contains("CommonToolTip.prefab"))
			{
				return false;
			}
			
			return true;
		}
		
		return false;
	}
}
