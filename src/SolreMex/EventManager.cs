using System;
using System.Collections.Generic;

namespace SolreMex
{
	/// <summary>
	/// 事件中心: handlers are kept per event type; SendEvent calls each handler of the type with
	/// (sender, type, params), in the order they were added.
	/// </summary>
	public class EventManager
	{
		public delegate void EventHandler(object sender,string type,params object[] parms);

		public static readonly EventManager instance=new EventManager();

		private Dictionary<string,List<EventData>> _handlerDic;

		public EventManager()
		{
			Init();
		}

		/// <summary> Drops every handler. </summary>
		public void Init()
		{
			_handlerDic=new Dictionary<string, List<EventData>>();
		}

		/// <summary> Whether the handler was added for the type with the same two objects. </summary>
		public bool IsRegister(string type,EventHandler handler,object ih,object iht)
		{
			List<EventData> list;
			if(!_handlerDic.TryGetValue(type,out list))
			{
				return false;
			}
			return list.Exists(d => d.handler==handler && Equals(d.ih,ih) && Equals(d.iht,iht));
		}

		public EventData AddHandler(string type,EventHandler handler,object ih=null,object iht=null)
		{
			List<EventData> list;
			if(!_handlerDic.TryGetValue(type,out list))
			{
				list=new List<EventData>();
				_handlerDic[type]=list;
			}
			EventData data=new EventData();
			data.handler=handler;
			data.ih=ih;
			data.iht=iht;
			list.Add(data);
			return data;
		}

		public void DelHandler(string type,EventData data)
		{
			List<EventData> list;
			if(_handlerDic.TryGetValue(type,out list))
			{
				list.Remove(data);
			}
		}

		public void SendEvent(string type,object sender=null,params object[] parms)
		{
			List<EventData> list;
			if(!_handlerDic.TryGetValue(type,out list))
			{
				return;
			}
			// A copy, so that handlers may add or remove handlers while the event is sent.
			foreach(EventData data in list.ToArray())
			{
				data.handler(sender,type,parms);
			}
		}
	}
}
