using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using UnityEngine;

namespace SolreMex
{
	/// <summary>
	/// 热更新: compares the version file of a folder on the update server (PredefineUtil.UPDATE_URL)
	/// with the current one and downloads what GameVersion says is missing into persistentDataPath.
	/// The files come on a worker thread; the callbacks run in the frames of the instance, which
	/// lives on a hidden GameObject made on first use.
	/// </summary>
	public class CSUpdateManager : MonoBehaviour
	{
		private static CSUpdateManager _instance;
		private static readonly HttpClient _client=new HttpClient();
		// what the worker leaves for the next frame
		private ConcurrentQueue<Action> _backList=new ConcurrentQueue<Action>();
		private string _serverText;
		private List<ResVO> _downList;

		public static CSUpdateManager instance
		{
			get
			{
				// made again after the scene was reset
				if(_instance==null)
				{
					GameObject go=new GameObject("CSUpdateManager");
					go.hideFlags=HideFlags.HideAndDontSave;
					DontDestroyOnLoad(go);
					_instance=go.AddComponent<CSUpdateManager>();
				}
				return _instance;
			}
		}

		void Awake()
		{
			GameVersion.instance.InitGameVersionConfig(true);
		}

		void Update()
		{
			Action back;
			while(_backList.TryDequeue(out back))
			{
				back();
			}
		}

		/// <summary>
		/// back(whether resources or the code library need download, the size of the resources);
		/// a server that cannot be read answers false.
		/// </summary>
		public void HasServerResfresh(string folder,Action<bool,int> back)
		{
			new Thread(delegate()
			{
				string text=null;
				try
				{
					text=Encoding.UTF8.GetString(Get(folder+"/"+GameVersion.VERSION_NAME));
				}
				catch(Exception e)
				{
					Debug.LogWarning("CSUpdateManager.HasServerResfresh "+e.Message);
				}
				_backList.Enqueue(delegate()
				{
					if(text==null)
					{
						back(false,0);
						return;
					}
					_serverText=text;
					_downList=GameVersion.instance.GetNeedServerDown(text);
					back(GameVersion.instance.isNeedServerDown || GameVersion.instance.CSDllNeedUpdate(),_downList.Sum(vo => vo.size));
				});
			}).Start();
		}

		/// <summary>
		/// Downloads what HasServerResfresh found, then the code library if it is newer (to be loaded
		/// after restartApplication), and keeps the server's version file as the current one.
		/// progress gets the share of the files done; a file that cannot be had ends it with fail.
		/// </summary>
		public void StartDownLoad(string folder,Action complete,Action<float> progress,Action<string> fail)
		{
			List<ResVO> list=_downList;
			string text=_serverText;
			bool dll=GameVersion.instance.CSDllNeedUpdate();
			int total=list.Count+(dll ? 1 : 0);
			string dir=Application.persistentDataPath;
			new Thread(delegate()
			{
				try
				{
					for(int i=0;i<list.Count;i++)
					{
						File.WriteAllBytes(Path.Combine(dir,list[i].guid),Get(folder+"/"+list[i].guid));
						float done=(i+1f)/total;
						_backList.Enqueue(delegate() { progress(done); });
					}
					if(dll)
					{
						GameVersion.instance.WriteCSDllInPersistent(Get(folder+"/"+GameVersion.CS_DLL_NAME));
						GameVersion.instance.WriteCSVersionTimeInPersistent(GameVersion.instance.serverCsVersion);
						_backList.Enqueue(delegate() { progress(1f); });
					}
					_backList.Enqueue(delegate()
					{
						GameVersion.instance.restart|=dll;
						File.WriteAllText(Path.Combine(dir,GameVersion.VERSION_NAME),text);
						GameVersion.instance.InitCurVersionVO(text);
						complete();
					});
				}
				catch(Exception e)
				{
					_backList.Enqueue(delegate() { fail(e.Message); });
				}
			}).Start();
		}

		/// <summary> After a code update the app starts again to load the new library; the Java side restarts it. </summary>
		public void restartApplication()
		{
			if(GameVersion.instance.restart && AndroidBright.instance!=null)
			{
				AndroidBright.instance.androidCall.CallStatic("restartApplication");
			}
		}

		private static byte[] Get(string path)
		{
			using(HttpResponseMessage res=_client.GetAsync(PredefineUtil.UPDATE_URL+path).Result)
			{
				if(!res.IsSuccessStatusCode)
				{
					throw new Exception(path+": "+(int)res.StatusCode+" "+res.ReasonPhrase);
				}
				return res.Content.ReadAsByteArrayAsync().Result;
			}
		}
	}
}
