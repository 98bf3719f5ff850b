using System;
using System.Collections;

/// <summary> 提示框: the alert windows, opened through WinsManager with their texts and callbacks as data. </summary>
public static class GameAlert
{
	//两个按钮(确定, 取消)的提示框
	private const string ALERT_WINDOW_TWO="ConfirmBoxPanel.prefab";

	/// <summary> Opens the two-button alert; its confirm button calls ok. </summary>
	public static void CallAlertWindowTwo(string content,string title,Action<object> ok)
	{
		Hashtable data=new Hashtable();
		data["content"]=content;
		data["title"]=title;
		data["ok"]=ok;
		WinsManager.instance.OpenWin(ALERT_WINDOW_TWO,LayerManager.instance.EFFECT,data);
	}
}
