using System;
using System.Collections.Generic;
using UnityEngine;

namespace SolreMex
{
	/// <summary>
	/// Loads assets by name through the engine's asset lookup and calls back on a later frame, with
	/// null when nothing is found. A loaded asset is kept under its name until DestroyAsset. The
	/// frames come from an instance on a hidden GameObject made on first use.
	/// </summary>
	public class AssetManager : MonoBehaviour
	{
		private class LoadVO
		{
			public string name;
			public Action<UnityEngine.Object,object> back;
			public object param;
			public int frame;
		}

		private static AssetManager _instance;
		private static List<LoadVO> _loadList=new List<LoadVO>();
		private static Dictionary<string,UnityEngine.Object> _assetDic=new Dictionary<string, UnityEngine.Object>();

		public static void LoadAsset(string name,Action<UnityEngine.Object,object> back,object param)
		{
			// made again after the scene was reset
			if(_instance==null)
			{
				GameObject go=new GameObject("AssetManager");
				go.hideFlags=HideFlags.HideAndDontSave;
				DontDestroyOnLoad(go);
				_instance=go.AddComponent<AssetManager>();
			}
			LoadVO vo=new LoadVO();
			vo.name=name;
			vo.back=back;
			vo.param=param;
			vo.frame=Time.frameCount;
			_loadList.Add(vo);
		}

		/// <summary> Drops the loads of this name that have not called back yet. </summary>
		public static void StopLoadAsset(string name)
		{
			_loadList.RemoveAll(vo => vo.name==name);
		}

		public static void DestroyAsset(string name)
		{
			_assetDic.Remove(name);
		}

		void Update()
		{
			// A load asked for in this frame, or stopped by an earlier callback, waits or is dropped.
			foreach(LoadVO vo in _loadList.ToArray())
			{
				if(vo.frame>=Time.frameCount || !_loadList.Remove(vo))
				{
					continue;
				}
				UnityEngine.Object asset;
				if(!_assetDic.TryGetValue(vo.name,out asset) || asset==null)
				{
					asset=Resources.Load(vo.name);
					if(asset!=null)
					{
						_assetDic[vo.name]=asset;
					}
				}
				if(vo.back!=null)
				{
					vo.back(asset,vo.param);
				}
			}
		}
	}
}
