using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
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
			_hash=File.Exists(_path)?(Hashtable)FromJson(JsonDocument.Parse(File.ReadAllText(_path)).RootElement):new Hashtable();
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
			_hash[key]=FromJson(JsonSerializer.SerializeToElement(ToJson(value)));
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
			return ToLua(GetData(key.ToString())) as LuaTable;
		}

		private void Save()
		{
			File.WriteAllText(_path,JsonSerializer.Serialize(_hash));
		}

		/// <summary> A Lua table as ArrayList (a sequence) or Hashtable, through its values. </summary>
		private static object ToJson(object value)
		{
			LuaTable table=value as LuaTable;
			if(table==null)
			{
				return value;
			}
			if(table.length()>0)
			{
				ArrayList list=new ArrayList();
				for(int i=1;i<=table.length();i++)
				{
					list.Add(ToJson(table[i]));
				}
				return list;
			}
			Hashtable hash=new Hashtable();
			foreach(KeyValuePair<object,object> kv in table)
			{
				hash[kv.Key.ToString()]=ToJson(kv.Value);
			}
			return hash;
		}

		private static object FromJson(JsonElement e)
		{
			switch(e.ValueKind)
			{
				case JsonValueKind.Object:
					Hashtable hash=new Hashtable();
					foreach(JsonProperty p in e.EnumerateObject())
					{
						hash[p.Name]=FromJson(p.Value);
					}
					return hash;
				case JsonValueKind.Array:
					ArrayList list=new ArrayList();
					foreach(JsonElement item in e.EnumerateArray())
					{
						list.Add(FromJson(item));
					}
					return list;
				case JsonValueKind.Number:
					return e.GetDouble();
				case JsonValueKind.String:
					return e.GetString();
				case JsonValueKind.True:
					return true;
				case JsonValueKind.False:
					return false;
				default:
					return null;
			}
		}

		private static object ToLua(object value)
		{
			Hashtable hash=value as Hashtable;
			ArrayList list=value as ArrayList;
			if(hash==null && list==null)
			{
				return value;
			}
			LuaTable table=new LuaTable(LuaState.main);
			if(hash!=null)
			{
				foreach(DictionaryEntry kv in hash)
				{
					table[(string)kv.Key]=ToLua(kv.Value);
				}
				return table;
			}
			for(int i=0;i<list.Count;i++)
			{
				table[i+1]=ToLua(list[i]);
			}
			return table;
		}
	}
}
