using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace SolreMex
{
	/// <summary>
	/// Resource and code versions. Three version files: the one shipped under streamingAssetsPath
	/// (res, stream), the one in use (cur: the copy an update kept under persistentDataPath, else the
	/// shipped one) and the server's. A resource is stored under its guid, a new name for each
	/// content, so a server guid that the current version lacks is a download.
	/// </summary>
	public class GameVersion
	{
		public static readonly GameVersion instance=new GameVersion();
		public static string VERSION_NAME="version.txt";
		// holds the shipped version time of the last run, which tells a newly installed app
		public static string VERSION_TIME_NAME="versiontime.txt";
		public static string CS_VERSION_TIME="csversion.txt";
		public static string CS_DLL_NAME="Game.dll";

		public string oldVersionTime="";
		public string resVersionTime="";
		public string curVersionTime="";
		public string serverVersionTime="";
		public string serverCsVersion;
		public bool restart=false;
		public string curCsVersion { get; private set; }
		public bool isNeedServerDown { get; private set; }

		private Dictionary<string,ResVO> _streamRes=new Dictionary<string, ResVO>();
		private Dictionary<string,ResVO> _streamNotABRes=new Dictionary<string, ResVO>();
		private Dictionary<string,ResVO> _streamWWWRes=new Dictionary<string, ResVO>();
		private Dictionary<string,ResVO> _curRes=new Dictionary<string, ResVO>();
		private Dictionary<string,ResVO> _curNotABRes=new Dictionary<string, ResVO>();
		private Dictionary<string,ResVO> _curGuidRes=new Dictionary<string, ResVO>();
		private Dictionary<string,ResVO> _curWWWRes=new Dictionary<string, ResVO>();
		private Dictionary<string,ResVO> _serverRes=new Dictionary<string, ResVO>();
		private Dictionary<string,ResVO> _serverNotABRes=new Dictionary<string, ResVO>();
		private List<ResVO> _needCompressList=new List<ResVO>();

		/// <summary>
		/// Reads the shipped version file and takes the persistent copy as the current one when
		/// usePersistent is set; a newly installed app drops the copy that the old one left.
		/// </summary>
		public void InitGameVersionConfig(bool usePersistent)
		{
			StreamingFileUtil.InitStreamPath();
			string resTxt=GetResourceVersion();
			Serialization res=ConvertGameVersionString(resTxt);
			resVersionTime=res.versionTime;
			_streamRes=ConvertResVO(res);
			_streamNotABRes=ConvertNotABResVO(res);
			foreach(ResVO vo in res.resList)
			{
				vo.wwwPath=StreamingFileUtil.GetWWWStreamFilePath(vo.guid);
			}
			_streamWWWRes=res.resList.ToDictionary(vo => vo.wwwPath);

			string timePath=GetPersistentPath(VERSION_TIME_NAME);
			oldVersionTime=File.Exists(timePath) ? File.ReadAllText(timePath) : "";
			string curPath=GetPersistentPath(VERSION_NAME);
			if(IsNewApp())
			{
				File.Delete(curPath);
				File.WriteAllText(timePath,resVersionTime);
			}
			InitCurVersionVO(usePersistent && File.Exists(curPath) ? File.ReadAllText(curPath) : resTxt);
			InitCSVersion();
		}

		public void InitCurVersionVO(string versionTxt)
		{
			Serialization cur=ConvertGameVersionString(versionTxt);
			curVersionTime=cur.versionTime;
			_curRes=ConvertResVO(cur);
			_curNotABRes=ConvertNotABResVO(cur);
			_needCompressList.Clear();
			foreach(ResVO vo in cur.resList)
			{
				vo.wwwPath=GetWWWPath(vo.guid);
				// still read from the package: a compressed one must be decompressed first
				if(vo.compress && _streamWWWRes.ContainsKey(vo.wwwPath))
				{
					_needCompressList.Add(vo);
				}
			}
			_curGuidRes=cur.resList.ToDictionary(vo => vo.guid);
			_curWWWRes=cur.resList.ToDictionary(vo => vo.wwwPath);
		}

		public void InitServerVersionVO(string versionTxt)
		{
			Serialization server=ConvertGameVersionString(versionTxt);
			serverVersionTime=server.versionTime;
			serverCsVersion=server.csVersion;
			_serverRes=ConvertResVO(server);
			_serverNotABRes=ConvertNotABResVO(server);
		}

		/// <summary> Reads the server's version file; gives the resources whose file the current version lacks. </summary>
		public List<ResVO> GetNeedServerDown(string versionTxt)
		{
			InitServerVersionVO(versionTxt);
			List<ResVO> list=_serverRes.Values.Concat(_serverNotABRes.Values).Where(vo => !_curGuidRes.ContainsKey(vo.guid)).ToList();
			isNeedServerDown=list.Count>0;
			return list;
		}

		/// <summary> "1.2.3" gives 1002003: each part below 1000. </summary>
		public long vesionForNum(string version)
		{
			long num=0;
			foreach(string part in version.Split('.'))
			{
				num=num*1000+long.Parse(part);
			}
			return num;
		}

		public bool IsNewApp()
		{
			return oldVersionTime!=resVersionTime;
		}

		/// <summary> The text of the version file shipped under streamingAssetsPath. </summary>
		public string GetResourceVersion()
		{
			return File.ReadAllText(StreamingFileUtil.GetStreamFileReadPath(VERSION_NAME));
		}

		public string GetResourceVersionTime()
		{
			return ConvertGameVersionString(GetResourceVersion()).versionTime;
		}

		public Dictionary<string,ResVO> GetResourceByVersionTxt()
		{
			return ConvertResVO(ConvertGameVersionString(GetResourceVersion()));
		}

		/// <summary>
		/// Plain text: a "time=" line, a "cs=" line (the code version), then one line a resource:
		/// path,guid,bundle name (empty if not a bundle),size,compressed (1 or 0).
		/// </summary>
		public Serialization ConvertGameVersionString(string versionTxt)
		{
			Serialization ser=new Serialization();
			foreach(string line in versionTxt.Split(new char[]{'\r','\n'},StringSplitOptions.RemoveEmptyEntries))
			{
				if(line.StartsWith("time="))
				{
					ser.versionTime=line.Substring(5);
				}
				else if(line.StartsWith("cs="))
				{
					ser.csVersion=line.Substring(3);
				}
				else
				{
					string[] cols=line.Split(',');
					ResVO vo=new ResVO();
					vo.path=cols[0];
					vo.guid=cols[1];
					vo.abName=cols[2];
					vo.size=int.Parse(cols[3]);
					vo.compress=cols[4]=="1";
					ser.resList.Add(vo);
				}
			}
			return ser;
		}

		public Dictionary<string,ResVO> ConvertResVO(Serialization ser)
		{
			return ser.resList.Where(vo => vo.abName!="").ToDictionary(vo => vo.path);
		}

		public Dictionary<string,ResVO> ConvertNotABResVO(Serialization ser)
		{
			return ser.resList.Where(vo => vo.abName=="").ToDictionary(vo => vo.path);
		}

		/// <summary> The www path of a stored file: under persistentDataPath once it is there, else in the package. </summary>
		public string GetWWWPath(string guidName)
		{
			string path=GetPersistentPath(guidName);
			return File.Exists(path) ? "file://"+path : StreamingFileUtil.GetWWWStreamFilePath(guidName);
		}

		public string GetGuidName(string path)
		{
			ResVO vo=GetResVOByResourcePath(path);
			return vo==null ? null : vo.guid;
		}

		public ResVO GetResVOByResourcePath(string path)
		{
			return GetCurResVO(path) ?? GetCurNotABResVO(path);
		}

		public string GetCurResVOWWWPath(string path)
		{
			ResVO vo=GetCurResVO(path);
			return vo==null ? null : vo.wwwPath;
		}

		public ResVO GetStreamResVO(string path) { return _streamRes.GetValueOrDefault(path); }
		public ResVO GetStreamNotABResVO(string path) { return _streamNotABRes.GetValueOrDefault(path); }
		public ResVO GetStreamResVOByWWWPath(string wwwPath) { return _streamWWWRes.GetValueOrDefault(wwwPath); }
		public ResVO GetCurResVO(string path) { return _curRes.GetValueOrDefault(path); }
		public ResVO GetCurNotABResVO(string path) { return _curNotABRes.GetValueOrDefault(path); }
		public ResVO GetGameResVOByGuid(string guid) { return _curGuidRes.GetValueOrDefault(guid); }
		public ResVO GetGameResVOBywwwPath(string wwwPath) { return _curWWWRes.GetValueOrDefault(wwwPath); }
		public ResVO GetServerResVO(string path) { return _serverRes.GetValueOrDefault(path); }
		public ResVO GetServerNotABResVO(string path) { return _serverNotABRes.GetValueOrDefault(path); }

		public Dictionary<string,ResVO>.KeyCollection GetCurResVOKeys() { return _curRes.Keys; }
		public Dictionary<string,ResVO>.KeyCollection GetServerResVOKeys() { return _serverRes.Keys; }
		public Dictionary<string,ResVO>.KeyCollection GetServerNotABResVOKeys() { return _serverNotABRes.Keys; }

		public ResVO[] GetResNotABVOList() { return _streamNotABRes.Values.ToArray(); }
		public ResVO[] GetCurNotABVOList() { return _curNotABRes.Values.ToArray(); }
		public ResVO[] GetServerNotABVOList() { return _serverNotABRes.Values.ToArray(); }

		public List<ResVO> GetNeedCompressResVOList()
		{
			return _needCompressList;
		}

		public void AddDeCompressPackageResVO(ResVO vo)
		{
			if(!_needCompressList.Contains(vo))
			{
				_needCompressList.Add(vo);
			}
		}

		/// <summary> The files still to decompress: those whose guid is not a key of decompressed. </summary>
		public List<ResVO> GetNeedDecompressPackage(Hashtable decompressed)
		{
			return _needCompressList.FindAll(vo => !decompressed.ContainsKey(vo.guid));
		}

		public ResVO GetNeedCompressResByPath(string path) { return _needCompressList.Find(vo => vo.path==path); }
		public ResVO GetNeedCompressResVOByName(string guidName) { return _needCompressList.Find(vo => vo.guid==guidName); }
		public ResVO GetNeedCompressResVOByABName(string abName) { return _needCompressList.Find(vo => vo.abName==abName); }

		/// <summary>
		/// The code version in use: the one stored with its library under persistentDataPath when it
		/// is newer than the shipped one, else the shipped one, and the stored copies are deleted.
		/// </summary>
		public void InitCSVersion()
		{
			string shipped=ConvertGameVersionString(GetResourceVersion()).csVersion;
			string path=GetPersistentPath(CS_VERSION_TIME);
			if(File.Exists(path) && File.Exists(GetPersistentPath(CS_DLL_NAME)) && vesionForNum(File.ReadAllText(path))>vesionForNum(shipped))
			{
				curCsVersion=File.ReadAllText(path);
				return;
			}
			DelCSDLLInPersistent();
			DelCSVersionInPersistent();
			curCsVersion=shipped;
		}

		public bool CSDllNeedUpdate()
		{
			return vesionForNum(serverCsVersion)>vesionForNum(curCsVersion);
		}

		public void WriteCSDllInPersistent(byte[] bytes)
		{
			File.WriteAllBytes(GetPersistentPath(CS_DLL_NAME),bytes);
		}

		public void WriteCSVersionTimeInPersistent(string version)
		{
			File.WriteAllText(GetPersistentPath(CS_VERSION_TIME),version);
		}

		public void DelCSDLLInPersistent()
		{
			File.Delete(GetPersistentPath(CS_DLL_NAME));
		}

		public void DelCSVersionInPersistent()
		{
			File.Delete(GetPersistentPath(CS_VERSION_TIME));
		}

		public void GameStartAlertShow(object content)
		{
			GameAlert.CallAlertWindowTwo(Convert.ToString(content),"",null);
		}

		private string GetPersistentPath(string name)
		{
			return Path.Combine(Application.persistentDataPath,name);
		}
	}
}
