/*
 * Pools PoolData objects in lists keyed by type name. Add calls Destory and files an object,
 * refusing flagged or duplicate ones and capping each list. GetData<T> takes the oldest stored
 * object of T or makes a new one, then calls Init on it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SolreMex
{
	/// <summary> 生物的置顶与从池子取出 </summary>
	//注意例如从pool取出object的时候，没有设置好的参数值，会重置，不是想pet那种会被动画改变值的，要自己想办法控制不需要进行重置
	public class PoolManager
	{
		public static readonly PoolManager instance=new PoolManager();
		
		private Dictionary<string,List<PoolData>> _dataDic;
		private Dictionary<string,List<GameObject>> _gameObjectDic;
		
		public PoolManager()
		{
			_dataDic=new Dictionary<string, List<PoolData>>();
			_gameObjectDic=new Dictionary<string, List<GameObject>>();
		}

		public void ClearPool()
		{
			_dataDic.Clear();
			_gameObjectDic.Clear();
		}


		public void Add(PoolData data,string className="")
		{
			string key;
			if(className==string.Empty)
			{
				// ToString defaults to the full type name, the same key GetData<T> builds from
				// typeof(T), unless a subclass overrides it.
				key=data.ToString();
			}
			else
			{
				key=className;
			}
			if(data.isRemove)
			{
				data.RemoveFromMemory();
				return;
			}
			
			data.Destory();
			List<PoolData> list;
			if(!_dataDic.ContainsKey(key))
			{
				list=new List<PoolData>();
				_dataDic[key]=list;
			}
			else
			{
				list=_dataDic[key];
			}
			// The check runs before adding, so a list holds at most 101 objects; past that the
			// object is flagged and dropped.
			if(list.Count>100)
			{
				data.RemoveFromMemory();
				if(list.IndexOf(data)!=-1)
				{
					list.Remove(data);
				}
				return;
			}
			if(list.IndexOf(data)!=-1)
			{
				return;
			}
			list.Add(data);
		}

		public object GetData<T>()
		{
			Type type=typeof(T);
			string key=type.ToString();

			PoolData returnItem;
			List<PoolData> list;
			if(_dataDic.ContainsKey(key))
			{
				list=_dataDic[key];
			}
			else
			{
				list=new List<PoolData>();
				_dataDic.Add(key,list);
			}
				
			if(list!=null && list.Count>0)
			{
				returnItem=list[0];
				list.RemoveAt(0);
			}
			else
			{
				// T needs a public parameterless constructor and must derive from PoolData, or the
				// as-cast gives null.
				returnItem=Activator.CreateInstance(type) as PoolData;
			}
			returnItem.Init();
			return returnItem;
		}
	}
}
