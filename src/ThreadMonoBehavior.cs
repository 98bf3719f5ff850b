using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Components whose CustomUpdate one shared update calls, once a frame, in the order they were
/// made. The call goes to the CustomUpdate of the most derived class, as the engine calls its
/// messages, because subclasses declare their own.
/// </summary>
public class ThreadMonoBehavior : MonoBehaviour
{
	private static List<ThreadMonoBehavior> _list=new List<ThreadMonoBehavior>();
	private static Dictionary<Type,MethodInfo> _methods=new Dictionary<Type,MethodInfo>();

	public ThreadMonoBehavior()
	{
		_list.Add(this);
	}

	public void CustomUpdate()
	{
	}

	public static void StaticUpdate()
	{
		foreach(ThreadMonoBehavior item in _list.ToArray())
		{
			if(item==null)
			{
				_list.Remove(item);
				continue;
			}
			if(!item.isActiveAndEnabled)
			{
				continue;
			}
			Type type=item.GetType();
			MethodInfo method;
			if(!_methods.TryGetValue(type,out method))
			{
				method=type.GetMethod("CustomUpdate",BindingFlags.Instance|BindingFlags.Public,null,Type.EmptyTypes,null);
				_methods[type]=method;
			}
			method.Invoke(item,null);
		}
	}

	public static void DestroyThread()
	{
		_list.Clear();
	}
}
