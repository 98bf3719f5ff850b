using System;
using UnityEngine;

/// <summary> 窗口操作: one open or close request in WinsManager's queue. </summary>
public class WindowsOperData
{
	public const int OPEN_STATE=1;
	public const int DELAY_CLOSE_STATE=2;
	public const int CLOSE_STATE=3;

	public int state;
	public string prefab;
	public GameObject layerType;
	public object openData;
	public object openParam;
	public Action<Windows> back;
	public bool rightNowKill;
	public object closeParam;
}
