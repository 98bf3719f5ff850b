using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using SLua;

namespace SolreMex
{
	/// <summary>
	/// 日志: each entry is kept under its data key (the keys in logDataList, oldest first) and
	/// printed to the console (normal ones only with OpenAllLog); with isNeedWriteLog its line
	/// waits until WriteLog appends it to the log file under persistentDataPath.
	/// </summary>
	public class LogManager
	{
		public const string NORMAL="NORMAL";
		public const string WARNING="WARNING";
		public const string ERROR="ERROR";
		public const string INFO="INFO";
		public const string LOG_FILE="GameLog.txt";
		private const int MAX_LOG=1000;//内存里最多保留的条数
		private const int WRITE_COUNT=20;//攒够这么多行才写文件, 错误立即写

		public static readonly LogManager instance=new LogManager();

		public List<string> _logDataList=new List<string>();
		public bool isNeedWriteLog=true;
		public bool OpenAllLog=!PredefineUtil.IS_RELEASE;

		private Dictionary<string,LogVO> _logDic=new Dictionary<string, LogVO>();
		private List<string> _writeList=new List<string>();
		private int _logCount=0;

		public List<string> logDataList
		{
			get { return _logDataList; }
		}

		public void LogNormal(object information)
		{
			Log(information,NORMAL);
		}

		public void LogWarning(object information)
		{
			Log(information,WARNING);
		}

		public void LogError(object information)
		{
			Log(information,ERROR);
		}

		public void LogInfo(object information)
		{
			Log(information,INFO);
		}

		public void Log(object data,string type)
		{
			AddLog((++_logCount).ToString(),data,type);
		}

		/// <summary> An analytics event: logged as INFO with the entry name as its data key. </summary>
		public void AnalyticsData(string entry,LuaTable eparams)
		{
			List<string> parms=new List<string>();
			foreach(KeyValuePair<object,object> kv in eparams)
			{
				parms.Add(kv.Key+"="+kv.Value);
			}
			AddLog(entry,entry+" "+string.Join(",",parms),INFO);
		}

		private void AddLog(string key,object data,string type)
		{
			if(_logDic.ContainsKey(key))
			{
				_logDataList.Remove(key);
			}
			LogVO vo=new LogVO();
			vo.dataKey=key;
			vo.type=type;
			vo.data=data==null?"null":data.ToString();
			vo.time=DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
			_logDic[vo.dataKey]=vo;
			_logDataList.Add(vo.dataKey);
			if(_logDataList.Count>MAX_LOG)
			{
				_logDic.Remove(_logDataList[0]);
				_logDataList.RemoveAt(0);
			}

			if(type==ERROR)
			{
				Debug.LogError(vo.data);
			}
			else if(type==WARNING)
			{
				Debug.LogWarning(vo.data);
			}
			else if(OpenAllLog)
			{
				Debug.Log(vo.data);
			}

			if(isNeedWriteLog)
			{
				_writeList.Add(vo.ToString());
				WriteLog(type==ERROR);
			}
		}

		public string GetLogByDataKey(string key)
		{
			LogVO vo;
			return _logDic.TryGetValue(key,out vo)?vo.ToString():null;
		}

		/// <summary> The entries whose text holds the string. </summary>
		public List<LogVO> CheckString(string key)
		{
			List<LogVO> list=new List<LogVO>();
			foreach(string dataKey in _logDataList)
			{
				LogVO vo;
				if(_logDic.TryGetValue(dataKey,out vo) && vo.data.Contains(key))
				{
					list.Add(vo);
				}
			}
			return list;
		}

		/// <summary> Appends the waiting lines to the log file, at once or when enough have gathered. </summary>
		public void WriteLog(bool isImmediatelyWrite)
		{
			if(_writeList.Count==0 || (!isImmediatelyWrite && _writeList.Count<WRITE_COUNT))
			{
				return;
			}
			File.AppendAllLines(Path.Combine(Application.persistentDataPath,LOG_FILE),_writeList);
			_writeList.Clear();
		}
	}
}
