using System.Collections;
using System.IO;
using UnityEngine;
using SLua;

namespace SolreMex
{
	/// <summary>
	/// 本地存档: values kept by key in a JSON file under persistentDataPath, written at every change.
	/// Values read back as the file holds them: tables as Hashtable or ArrayList, numbers as double.
	/// </summary>
	public class LocalData
	{
		public const string FILE_NAME="LocalData.json";

		private static LocalData _data;
		private Hashtable _hash=new Hashtable();
		private string _path;

		public static LocalData data
		{
			get
			{
				if(_data==null)
				{
					_data=new LocalData();
					_data.InitData();
				}
				return _data;
			}
		}

		public static LocalData instance()
		{
			return data;
		}

		/// <summary> Reads the file again. </summary>
		public void InitData()
		{
			_path=Path.Combine(Application.persistentDataPath,FILE_NAME);
			_hash=File.Exists(_path)?(Hashtable)LuaManager.ParseJson(File.ReadAllText(_path),false,true):new Hashtable();
		}

		public object this[string key]
		{
			get { return GetData(key); }
			set { SetData(key,value); }
		}

		public object GetData(string key)
		{
			return _hash[key];
		}

		public void SetData(string key,object value)
		{
			_hash[key]=LuaManager.ParseJson(LuaManager.ObjectToJsonString(value),false,true);
			Save();
		}

		public void RemoveKey(string key)
		{
			_hash.Remove(key);
			Save();
		}

		public void ClearAll()
		{
			_hash.Clear();
			Save();
		}

		public bool Judge(string key)
		{
			return _hash.ContainsKey(key);
		}

		/// <summary> The table kept under the key as a Lua table (null when it is no table). </summary>
		public LuaTable GetDataLua(object key)
		{
			return LuaManager.ParseJson(LuaManager.ObjectToJsonString(GetData(key.ToString())),true,true) as LuaTable;
		}

		private void Save()
		{
			File.WriteAllText(_path,LuaManager.ObjectToJsonString(_hash));
		}
	}
}
