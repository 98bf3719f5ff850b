using System;
using UnityEngine;

/// <summary> Tells onDragTabEvent when a drag of its object (a tab) starts (true) and ends (false), from NGUI's drag events. </summary>
public class DragTabEventHandler : MonoBehaviour
{
	public Action<bool> onDragTabEvent;

	void OnDragStart()
	{
		if(onDragTabEvent!=null)
		{
			onDragTabEvent(true);
		}
	}

	void OnDragEnd()
	{
		if(onDragTabEvent!=null)
		{
			onDragTabEvent(false);
		}
	}
}
