// Stand-in for the NGUI UI toolkit (not the library itself): a delegate kept as a target object
// and a method name (or as a plain callback), and the lists of them that widgets execute. The
// method is found on the target by name and called with the values of its parameters.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine;

public class EventDelegate
{
	public delegate void Callback();

	/// <summary>A value handed to the method, one for each of its parameters.</summary>
	public class Parameter
	{
		public object value;
	}

	object mTarget;
	string mMethodName;
	Callback mCallback;
	MethodInfo mMethod;
	Parameter[] mParameters;

	public bool oneShot;
	public object luaTableObject;

	public EventDelegate() { }
	public EventDelegate(Callback call) { Set(call); }
	public EventDelegate(object target, string methodName) { Set(target, methodName); }
	public EventDelegate(List<EventDelegate> list, object target, string methodName) : this(target, methodName) { list.Add(this); }

	public object target { get { return mTarget; } set { Set(value, mMethodName); } }
	public string methodName { get { return mMethodName; } set { Set(mTarget, value); } }

	public MethodInfo method
	{
		get
		{
			if (mMethod == null && mTarget != null && !string.IsNullOrEmpty(mMethodName))
				mMethod = mTarget.GetType().GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return mMethod;
		}
	}

	public Parameter[] parameters
	{
		get
		{
			if (mParameters == null && method != null)
			{
				mParameters = new Parameter[mMethod.GetParameters().Length];
				for (int i = 0; i < mParameters.Length; i++) mParameters[i] = new Parameter();
			}
			return mParameters;
		}
		set { mParameters = value; }
	}

	public bool isValid { get { return mCallback != null || (mTarget != null && !string.IsNullOrEmpty(mMethodName)); } }

	/// <summary>A plain callback is always enabled; a script target only while it is enabled and not destroyed.</summary>
	public bool isEnabled
	{
		get
		{
			if (mCallback != null) return true;
			var o = mTarget as UnityEngine.Object;
			if (ReferenceEquals(o, null)) return mTarget != null;
			return o != null && (!(o is Behaviour b) || b.enabled);
		}
	}

	void Set(Callback call)
	{
		Clear();
		mCallback = call;
		if (call != null) { mTarget = call.Target; mMethodName = call.Method.Name; }
	}

	public void Set(object target, string methodName)
	{
		Clear();
		mTarget = target;
		mMethodName = methodName;
	}

	public void Clear()
	{
		mTarget = null;
		mMethodName = null;
		mCallback = null;
		mMethod = null;
		mParameters = null;
	}

	/// <summary>Calls the delegate; false if there is nothing to call.</summary>
	public bool Execute()
	{
		if (mCallback != null)
		{
			mCallback();
			return true;
		}
		if (method == null) return false;
		var ps = parameters;
		var args = new object[ps.Length];
		for (int i = 0; i < args.Length; i++) args[i] = ps[i]?.value;
		try { mMethod.Invoke(mTarget, args); }
		catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
		return true;
	}

	bool Same(Callback call, object target, string methodName)
	{
		return call != null ? mCallback == call : mCallback == null && Equals(mTarget, target) && mMethodName == methodName;
	}
	static int Find(List<EventDelegate> list, Callback call, object target, string methodName)
	{
		for (int i = 0; i < list.Count; i++)
			if (list[i] != null && list[i].Same(call, target, methodName)) return i;
		return -1;
	}

	/// <summary>Executes every enabled delegate of the list; one-shot ones leave the list after they ran.</summary>
	public static void Execute(List<EventDelegate> list)
	{
		foreach (var del in list.ToArray())
		{
			if (del == null || !del.isEnabled) continue;
			del.Execute();
			if (del.oneShot) list.Remove(del);
		}
	}

	public static bool IsValid(List<EventDelegate> list)
	{
		foreach (var del in list) if (IsValid(del)) return true;
		return false;
	}
	public static bool IsValid(EventDelegate del) { return del != null && del.isValid; }

	public static void Set(List<EventDelegate> list, EventDelegate del)
	{
		list.Clear();
		list.Add(del);
	}
	public static EventDelegate Set(List<EventDelegate> list, Callback callback)
	{
		var del = new EventDelegate(callback);
		Set(list, del);
		return del;
	}
	/// <summary>The list's only delegate becomes the action, called with param.</summary>
	public static EventDelegate Set(List<EventDelegate> list, Action<object> action, object param)
	{
		var del = new EventDelegate(action.Target, action.Method.Name);
		del.parameters[0].value = param;
		del.luaTableObject = param;
		Set(list, del);
		return del;
	}

	public static void Add(List<EventDelegate> list, EventDelegate ev) { Add(list, ev, ev.oneShot); }
	public static void Add(List<EventDelegate> list, EventDelegate ev, bool oneShot)
	{
		if (Find(list, ev.mCallback, ev.mTarget, ev.mMethodName) >= 0) return;
		ev.oneShot = oneShot;
		list.Add(ev);
	}
	public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }
	public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
	{
		int i = Find(list, callback, null, null);
		if (i >= 0) return list[i];
		var del = new EventDelegate(callback) { oneShot = oneShot };
		list.Add(del);
		return del;
	}

	public static bool Remove(List<EventDelegate> list, EventDelegate ev)
	{
		int i = Find(list, ev.mCallback, ev.mTarget, ev.mMethodName);
		if (i >= 0) list.RemoveAt(i);
		return i >= 0;
	}
	public static bool Remove(List<EventDelegate> list, Callback callback)
	{
		int i = Find(list, callback, null, null);
		if (i >= 0) list.RemoveAt(i);
		return i >= 0;
	}
}
