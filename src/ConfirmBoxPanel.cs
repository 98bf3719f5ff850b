using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// 两个按钮的提示框 (ConfirmBoxPanel.prefab, opened by GameAlert): shows the title and content of its
/// data in the labels Title and Content; OkBtn calls its ok and closes, CancelBtn closes.
/// </summary>
public class ConfirmBoxPanel : Windows
{
	private Action<object> _ok;

	public override void OpenWins(object data,object openParam)
	{
		base.OpenWins(data,openParam);
		Hashtable hs=data as Hashtable;
		getChild("Title").GetComponent<UILabel>().text=hs["title"] as string;
		getChild("Content").GetComponent<UILabel>().text=hs["content"] as string;
		_ok=hs["ok"] as Action<object>;
		UIEventListener.Get(getChild("OkBtn")).onClick=OkClick;
		UIEventListener.Get(getChild("CancelBtn")).onClick=CancelClick;
	}

	private void OkClick(GameObject obj)
	{
		// closed first: ok may restart the game, which kills every window
		WinsManager.instance.CloseWin(winName,false);
		if(_ok!=null)
		{
			_ok(null);
		}
	}

	private void CancelClick(GameObject obj)
	{
		WinsManager.instance.CloseWin(winName,false);
	}
}
