using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.RegularExpressions;
using UnityEngine;
using DG.Tweening;
using SLua;

namespace SolreMex
{
	/// <summary>
	/// Starts and stops the Lua side. The entry script lua/main.lua returns mainTable; its start
	/// function runs once the script has run, and its update functions are kept here so that the
	/// game manager can call them every frame and any script can reach them.
	/// </summary>
	public class LuaManager
	{
		public static LuaSvr luaSvr;
		public static GameObject _luaGameObj;
		public static LuaTable mainTable;
		public static LuaFunction addLuaUpdate;
		public static LuaFunction removeLuaUpdate;
		public static LuaFunction addLuaFixedUpdate;
		public static LuaFunction removeLuaFixedUpdate;
		public static LuaFunction mainUpdate;
		public static LuaFunction mainFixUpdate;
		public static int initLuaProgress=0;
		public static float startupTime=0f;
		public static bool isLuaDisposed=false;
		public static LuaTable gamePublicManger;
		// set by the scripts: frees the common resources before the state is closed
		public static LuaFunction destoryCommonRes;
		public static string CSVersion="1.0.0";
		public static bool USE_CJSON=false;
		public static bool isOutNetwork=false;
		public static bool isDebugDevelop=false;
		public static bool isShowLog=false;
		public static bool isGuid=false;
		public static bool isWorldNetwork=false;
		public static float bgTimeout=0f;
		public static float maxBgTimeout=0f;
		public static int socketResponseCount=0;

		internal static readonly JsonSerializerOptions fieldJson=new JsonSerializerOptions { IncludeFields=true };

		private static bool _isInitLua=false;
		public static bool isInitLua
		{
			get { return _isInitLua; }
		}

		public static float GetStartupCost()
		{
			return Time.realtimeSinceStartup-startupTime;
		}

		public static void InitLua(Action startFunc)
		{
			startupTime=Time.realtimeSinceStartup;
			luaSvr=new LuaSvr();
			luaSvr.init(delegate(int progress) { initLuaProgress=progress; }, null);
			luaSvr.luaState.scriptFolder=System.IO.Path.Combine(Application.streamingAssetsPath,"lua");
			mainTable=luaSvr.start("main") as LuaTable;
			isLuaDisposed=false;
			_isInitLua=true;
			if(mainTable!=null)
			{
				addLuaUpdate=mainTable["addLuaUpdate"] as LuaFunction;
				removeLuaUpdate=mainTable["removeLuaUpdate"] as LuaFunction;
				addLuaFixedUpdate=mainTable["addLuaFixedUpdate"] as LuaFunction;
				removeLuaFixedUpdate=mainTable["removeLuaFixedUpdate"] as LuaFunction;
				mainUpdate=mainTable["mainUpdate"] as LuaFunction;
				mainFixUpdate=mainTable["mainFixUpdate"] as LuaFunction;
				LuaFunction start=mainTable["start"] as LuaFunction;
				if(start!=null)
				{
					start.call();
				}
			}
			if(startFunc!=null)
			{
				startFunc();
			}
		}

		public static void DestoryLua()
		{
			_isInitLua=false;
			isLuaDisposed=true;
			if(destoryCommonRes!=null)
			{
				destoryCommonRes.call();
			}
			mainTable=gamePublicManger=null;
			destoryCommonRes=null;
			GameGlobalData.instance.DisposeLuaData();
			addLuaUpdate=removeLuaUpdate=addLuaFixedUpdate=removeLuaFixedUpdate=mainUpdate=mainFixUpdate=null;
			if(luaSvr!=null)
			{
				luaSvr.luaState.Dispose();
				luaSvr=null;
			}
		}

		public static bool IsLuaDebug()
		{
			return isDebugDevelop;
		}

		/// <summary> C# objects by Equals; an engine object that is destroyed equals nil </summary>
		public static bool isEqual(object obj1,object obj2)
		{
			UnityEngine.Object u1=obj1 as UnityEngine.Object;
			UnityEngine.Object u2=obj2 as UnityEngine.Object;
			if(!ReferenceEquals(u1,null)||!ReferenceEquals(u2,null))
			{
				return u1==u2;
			}
			return Equals(obj1,obj2);
		}

		/// <summary> JSON text to plain data: Hashtable, ArrayList, string, int/long/double, bool </summary>
		public static object GetJsonData(string jsonStr)
		{
			return ParseJson(jsonStr,false,false);
		}

		/// <summary> JSON text to Lua tables (arrays from index 1) </summary>
		public static object GetLuaJsonData(string jsonStr)
		{
			return ParseJson(jsonStr,true,false);
		}

		public static object GetJsonDataByLuaByteAry(ArrayList ary)
		{
			return GetJsonData(BytesText(ary));
		}

		public static object GetLuaJsonDataByLuaByteAry(ArrayList ary)
		{
			return GetLuaJsonData(BytesText(ary));
		}

		/// <summary> only the top level properties of a JSON object that are no object or array, as a Hashtable </summary>
		public static object GetSinplePropertyByLuaByteAry(ArrayList ary)
		{
			Hashtable ht=new Hashtable();
			SamePropertyObjectUtil.CopyJsonToHashtable(new JSONNode(JsonSerializer.Deserialize<JsonElement>(BytesText(ary))),ht,false);
			return ht;
		}

		/// <summary> cjson.decode when the state has the cjson library (USE_CJSON), else null </summary>
		public static LuaFunction GetParseJsonByCJson()
		{
			return LuaState.main["cjson.decode"] as LuaFunction;
		}

		/// <summary> Lua tables (a table with keys 1..n is an array), Hashtable, lists and values to JSON text </summary>
		public static string ObjectToJsonString(object obj)
		{
			using(MemoryStream stream=new MemoryStream())
			{
				using(Utf8JsonWriter writer=new Utf8JsonWriter(stream,new JsonWriterOptions { Encoder=JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
				{
					WriteJson(writer,obj);
				}
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}

		static string BytesText(ArrayList ary)
		{
			byte[] bytes=new byte[ary.Count];
			for(int i=0;i<bytes.Length;i++)
			{
				bytes[i]=Convert.ToByte(ary[i]);
			}
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary> JSON text as Lua tables (arrays from index 1) or as Hashtable and ArrayList; numbers as int, long or double, or all as double </summary>
		internal static object ParseJson(string json,bool toLua,bool asDouble)
		{
			using(JsonDocument doc=JsonDocument.Parse(json))
			{
				return FromJson(doc.RootElement,toLua,asDouble);
			}
		}

		internal static object FromJson(JsonElement e,bool toLua,bool asDouble)
		{
			switch(e.ValueKind)
			{
				case JsonValueKind.Object:
					if(toLua)
					{
						LuaTable table=CreatLuaTable();
						foreach(JsonProperty p in e.EnumerateObject()) table[p.Name]=FromJson(p.Value,true,asDouble);
						return table;
					}
					Hashtable ht=new Hashtable();
					foreach(JsonProperty p in e.EnumerateObject()) ht[p.Name]=FromJson(p.Value,false,asDouble);
					return ht;
				case JsonValueKind.Array:
					if(toLua)
					{
						LuaTable table=CreatLuaArray();
						int i=1;
						foreach(JsonElement v in e.EnumerateArray()) table[i++]=FromJson(v,true,asDouble);
						return table;
					}
					ArrayList list=new ArrayList();
					foreach(JsonElement v in e.EnumerateArray()) list.Add(FromJson(v,false,asDouble));
					return list;
				case JsonValueKind.String: return e.GetString();
				case JsonValueKind.True: return true;
				case JsonValueKind.False: return false;
				case JsonValueKind.Number:
					int n;
					long l;
					if(!asDouble&&e.TryGetInt32(out n)) return n;
					if(!asDouble&&e.TryGetInt64(out l)) return l;
					return e.GetDouble();
				default: return null;
			}
		}

		static void WriteJson(Utf8JsonWriter writer,object obj)
		{
			switch(obj)
			{
				case null: writer.WriteNullValue(); return;
				case bool b: writer.WriteBooleanValue(b); return;
				case string str: writer.WriteStringValue(str); return;
				case double d: writer.WriteNumberValue(d); return;
				case float f: writer.WriteNumberValue(f); return;
				case LuaTable table:
					List<KeyValuePair<object,object>> entries=new List<KeyValuePair<object,object>>(table);
					int n=table.length();
					if(n>0&&n==entries.Count)
					{
						writer.WriteStartArray();
						for(int i=1;i<=n;i++) WriteJson(writer,table[i]);
						writer.WriteEndArray();
						return;
					}
					writer.WriteStartObject();
					foreach(KeyValuePair<object,object> entry in entries)
					{
						writer.WritePropertyName(entry.Key.ToString());
						WriteJson(writer,entry.Value);
					}
					writer.WriteEndObject();
					return;
				case IDictionary dic:
					writer.WriteStartObject();
					foreach(DictionaryEntry entry in dic)
					{
						writer.WritePropertyName(entry.Key.ToString());
						WriteJson(writer,entry.Value);
					}
					writer.WriteEndObject();
					return;
				case IList list:
					writer.WriteStartArray();
					foreach(object item in list) WriteJson(writer,item);
					writer.WriteEndArray();
					return;
			}
			if(obj.GetType().IsPrimitive)
			{
				writer.WriteNumberValue(Convert.ToInt64(obj));
				return;
			}
			JsonSerializer.Serialize(writer,obj,obj.GetType(),fieldJson);
		}

		/// <summary> empty text gives an empty list; the parts between the splitters, empty ones kept </summary>
		public static ArrayList StringSplit(string str,string splitter)
		{
			if(string.IsNullOrEmpty(str))
			{
				return new ArrayList();
			}
			return new ArrayList(str.Split(splitter));
		}

		/// <summary> by characters, not by bytes as Lua's string.sub: from begin (0 based) up to end (not included) </summary>
		public static string StringSub(string str,int begin,int end)
		{
			return str.Substring(begin,Math.Min(end,str.Length)-begin);
		}

		public static string ToUnicodeString(string str)
		{
			StringBuilder sb=new StringBuilder();
			foreach(char c in str)
			{
				sb.Append("\\u").Append(((int)c).ToString("x4"));
			}
			return sb.ToString();
		}

		public static string FromUnicodeString(string str)
		{
			return Regex.Replace(str,@"\\u([0-9a-fA-F]{4})",m => ((char)Convert.ToInt32(m.Groups[1].Value,16)).ToString());
		}

		/// <summary> lower case hex of the MD5 of the UTF-8 text </summary>
		public static string GetMD5Value(string str)
		{
			return Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(str)));
		}

		/// <summary> position text "k,x,y", or "x,y" when withX is not 0 (k is then the one given), to {k=,x=,y=} </summary>
		public static LuaTable FormatKXY(string str,int k,int withX)
		{
			return FormatPos(str,k,withX,true);
		}

		/// <summary> as FormatKXY, without k: {x=,y=} </summary>
		public static LuaTable FormatXAndY(string str,int k,int withX)
		{
			return FormatPos(str,k,withX,false);
		}

		// parts missing from the text stay nil; empty text gives an empty table
		static LuaTable FormatPos(string str,int k,int withX,bool withK)
		{
			LuaTable table=CreatLuaTable();
			if(string.IsNullOrEmpty(str))
			{
				return table;
			}
			string[] parts=str.Split(',');
			int i=0;
			if(withX==0)
			{
				k=int.Parse(parts[i++]);
			}
			if(withK) table["k"]=k;
			if(i<parts.Length) table["x"]=int.Parse(parts[i]);
			if(i+1<parts.Length) table["y"]=int.Parse(parts[i+1]);
			return table;
		}

		/// <summary> -1, 0 or 1 </summary>
		public static int CompareLong(string val1,string val2)
		{
			return long.Parse(val1).CompareTo(long.Parse(val2));
		}

		/// <summary> exact long arithmetic on numbers as text: oper is + - * / or % </summary>
		public static string LongOperation(string first,string second,string oper)
		{
			return Operate(long.Parse(first),long.Parse(second),oper);
		}

		public static string LongOperation2(string first,double second,string oper)
		{
			return Operate(long.Parse(first),(long)second,oper);
		}

		static string Operate(long a,long b,string oper)
		{
			switch(oper)
			{
				case "+": return (a+b).ToString();
				case "-": return (a-b).ToString();
				case "*": return (a*b).ToString();
				case "/": return (a/b).ToString();
				case "%": return (a%b).ToString();
			}
			throw new ArgumentException("LongOperation: unknown operator "+oper);
		}

		public static void AddLongToArrayList(string longVal,ArrayList ary)
		{
			ary.Add(long.Parse(longVal));
		}

		public static void AddNumParmToAry(ArrayList ary,double num)
		{
			ary.Add(num);
		}

		/// <summary> the numbers of the list, three by three (x, y, z), as vectors </summary>
		public static Vector3[] GetVectorArray(ArrayList ary)
		{
			Vector3[] vectors=new Vector3[ary.Count/3];
			for(int i=0;i<vectors.Length;i++)
			{
				vectors[i]=new Vector3(Convert.ToSingle(ary[i*3]),Convert.ToSingle(ary[i*3+1]),Convert.ToSingle(ary[i*3+2]));
			}
			return vectors;
		}

		/// <summary> the item at the (0 based) index </summary>
		public static object GetArrayItem(Array ary,int index)
		{
			return ary.GetValue(index);
		}

		public static LuaTable CreatLuaTable()
		{
			return new LuaTable(LuaState.main);
		}

		public static LuaTable CreatLuaArray()
		{
			return new LuaTable(LuaState.main);
		}

		/// <summary> the scripts' GamePublicManager, which they put in gamePublicManger </summary>
		public static LuaTable GetLuaGamePublicManager()
		{
			return gamePublicManger;
		}

		/// <summary> the same keys with the same values, nested tables compared by their content </summary>
		public static bool CheckLuaTableSame(LuaTable table1,LuaTable table2)
		{
			Dictionary<object,object> others=new Dictionary<object,object>();
			foreach(KeyValuePair<object,object> entry in table2) others[entry.Key]=entry.Value;
			int count=0;
			foreach(KeyValuePair<object,object> entry in table1)
			{
				object other;
				if(!others.TryGetValue(entry.Key,out other))
				{
					return false;
				}
				LuaTable sub=entry.Value as LuaTable;
				if(sub!=null ? !(other is LuaTable)||!CheckLuaTableSame(sub,(LuaTable)other) : !Equals(entry.Value,other))
				{
					return false;
				}
				count++;
			}
			return count==others.Count;
		}

		/// <summary> AppFrame.SimpleInstrSend for the scripts: instructionData is the body, the receiver goes as its userData </summary>
		public static void SimpleInstrSend(short socketId,short instructionCode,LuaTable instructionReceiver,object instructionData,bool isTrim,int segment)
		{
			AppFrame.instance.SimpleInstrSend(socketId,instructionCode,instructionData,instructionReceiver,isTrim,segment);
		}

		public static void SetTweenEase(Tween tween,Ease ease)
		{
			tween.SetEase(ease);
		}

		/// <summary> f(u) when the tween completes </summary>
		public static void SetTweenOnComplete(Tween tween,Action<object> f,object u)
		{
			tween.OnComplete(delegate { f(u); });
		}

		/// <summary> the widget w by h, its top left corner left and top pixels in from the top left corner of go </summary>
		public static void SetIntAnchor(UIRect widget,GameObject go,int w,int h,int left,int top)
		{
			widget.SetAnchor(go,0f,left,1f,-top-h,0f,left+w,1f,-top);
		}

		/// <summary> whether the pointer is over an object of the UI </summary>
		public static bool IsOverUI()
		{
			return UICamera.hoveredObject!=null;
		}

		/// <summary> the click handler of the button's listener (the scripts can't read it back through the listener), null without one </summary>
		public static object GetWidgetFun(GameObject btn)
		{
			UIEventListener listener=btn.GetComponent<UIEventListener>();
			return listener==null?null:listener.onClick;
		}

		/// <summary> what the ray from origin along direction hits first; empty when it hits nothing </summary>
		public static RaycastHit GetRaycaseHitInfo(Vector3 origin,Vector3 direction)
		{
			RaycastHit hit;
			Physics.Raycast(origin,direction,out hit);
			return hit;
		}

		public static void SetParticeSystemSpeed(ParticleSystem particle,float speed)
		{
			particle.playbackSpeed=speed;
		}

		public static Component[] Test1(GameObject go)
		{
			return go.GetComponents<Component>();
		}

		public static void CreateDirectory(string path)
		{
			Directory.CreateDirectory(path);
		}

		/// <summary> the files of the Lua script folder, as paths relative to it with / </summary>
		public static string[] GetFileData()
		{
			string folder=Path.Combine(Application.streamingAssetsPath,"lua");
			string[] files=Directory.GetFiles(folder,"*",SearchOption.AllDirectories);
			for(int i=0;i<files.Length;i++)
			{
				files[i]=Path.GetRelativePath(folder,files[i]).Replace('\\','/');
			}
			return files;
		}
	}
}
