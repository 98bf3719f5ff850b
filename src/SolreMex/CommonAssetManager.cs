using System;
using System.Collections.Generic;
using UnityEngine;

namespace SolreMex
{
	/// <summary>
	/// Assets shared by many windows: loaded through AssetManager, which keeps them, and freed there
	/// by CheckAssetDestroy once their alive time (seconds since their last load) has passed.
	/// </summary>
	public class CommonAssetManager
	{
		public static int defaultAliveTime=60;
		private static List<string> _commonAssets=new List<string>();
		private static Dictionary<string,int> _aliveTimeDic=new Dictionary<string, int>();
		private static Dictionary<string,float> _loadTimeDic=new Dictionary<string, float>();

		public static void InitGameCommonAssets(string[] list)
		{
			_commonAssets=new List<string>(list);
		}

		public static void SetAssetAliveTime(string path,int aliveTime)
		{
			_aliveTimeDic[path]=aliveTime;
		}

		public static bool IsCommonAsset(string path)
		{
			return _commonAssets.Contains(path);
		}

		public static void LoadCommonAsset(string path,Action<UnityEngine.Object,object> back,object param)
		{
			_loadTimeDic[path]=Time.unscaledTime;
			AssetManager.LoadAsset(path,back,param);
		}

		public static void CheckAssetDestroy()
		{
			foreach(string path in new List<string>(_loadTimeDic.Keys))
			{
				if(Time.unscaledTime-_loadTimeDic[path]>_aliveTimeDic.GetValueOrDefault(path,defaultAliveTime))
				{
					_loadTimeDic.Remove(path);
					AssetManager.DestroyAsset(path);
				}
			}
		}

		public static void DestroyAll()
		{
			foreach(string path in _loadTimeDic.Keys)
			{
				AssetManager.DestroyAsset(path);
			}
			_loadTimeDic.Clear();
		}
	}
}
