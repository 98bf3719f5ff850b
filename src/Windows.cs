using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// 窗口基类: the component of every window that WinsManager opens. WinsManager names it, puts it in
/// its layer, shows, hides and sorts it; the hooks of the life cycle (open, update, events, remove)
/// are for the windows that derive from it.
/// </summary>
public class Windows : MonoBehaviour
{
	public string winName;
	public int winId;
	public GameObject layerType;
	public double activeTime;//打开的时间, the order of the windows in a layer
	public double removeTime;//关闭的服务器时间
	public double keepTime=60;//关闭后保留的秒数, 之后CheckDispose销毁; -1 永不销毁
	public float openForzen;//打开后窗口队列冻结的秒数 (UI, TOP_UI)
	public float delayClose;//关闭动画的秒数
	public int winDepth;
	public int WinUpdateId;
	public Hashtable hash;
	public List<UIPanel> panelList=new List<UIPanel>();

	/// <summary> Set when the panel list changed, until SortWin gives the panels their depths. </summary>
	public bool needReshDepth { get; private set; }
	public bool isShow { get; private set; }
	/// <summary> Open: from OpenWins (or SetAliveTrue) until Remove. </summary>
	public bool isAlive { get; private set; }

	protected virtual void Awake()
	{
		RefreshPanelList();
	}

	protected virtual void Start()
	{
	}

	/// <summary> The panels under the window, in the order of their depths, which SortWin keeps. </summary>
	public void RefreshPanelList()
	{
		panelList=GetComponentsInChildren<UIPanel>(true).OrderBy(p => p.depth).ToList();
		needReshDepth=true;
	}

	public GameObject getChild(string path)
	{
		Transform child=transform.Find(path);
		return child==null ? null : child.gameObject;
	}

	public void SetAliveTrue()
	{
		isAlive=true;
	}

	public virtual void OpenWins(object data,object openParam)
	{
		SetAliveTrue();
	}

	public void RealShowWin()
	{
		isShow=true;
		gameObject.SetActive(true);
	}

	public void RealHideWin()
	{
		isShow=false;
		gameObject.SetActive(false);
	}

	public virtual void ShowWin(object param)
	{
		RealShowWin();
	}

	public virtual void HideWin(object param)
	{
		RealHideWin();
	}

	public virtual void Remove(object closeParam)
	{
		isAlive=false;
	}

	//销毁前 WinsManager.KillWin 调用
	public virtual void Dispose()
	{
		hash=null;
		panelList.Clear();
	}

	/// <summary> The window's depth; its panels get depth, depth+1, ... in their order. </summary>
	public void SortWin(int depth)
	{
		winDepth=depth;
		for(int i=0;i<panelList.Count;i++)
		{
			panelList[i].depth=depth+i;
		}
		needReshDepth=false;
	}

	//以下是生命周期的钩子, 基类没有要做的, 子类(LuaWindows)实现
	public virtual void InitWins() {}
	public virtual void OpenWinsEffectComplete() {}
	public virtual void GUpdateWins(string updateType,object obj) {}
	public virtual void UpdateWins(int winUpdateId,int cmd,object obj) {}
	public virtual void AddEvent() {}
	public virtual void Recall() {}
	public virtual void RemoveEvent() {}
	public virtual void DelayRemove(object closeParam) {}
	public virtual void DelayRemoveComplete(object closeParam) {}
}
