using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace SolreMex
{
	/// <summary>
	/// Copies values between objects with the same property names (public fields and properties),
	/// hashtables and JSON. Names the target lacks are skipped; values take the target's type.
	/// </summary>
	public class SamePropertyObjectUtil
	{
		private const BindingFlags PUBLIC=BindingFlags.Public|BindingFlags.Instance;

		/// <summary> The UTF-8 text of bytes written as numbers separated by commas, as Lua lists them </summary>
		public static string GetStringForBytes(string bytes)
		{
			return Encoding.UTF8.GetString(Array.ConvertAll(bytes.Split(',',StringSplitOptions.RemoveEmptyEntries|StringSplitOptions.TrimEntries),byte.Parse));
		}

		public static void CopyHashtableToLO(Hashtable ht, object lo)
		{
			foreach(DictionaryEntry e in ht)
			{
				SetMember(lo,e.Key.ToString(),e.Value,default);
			}
		}

		/// <summary> A new object of the same type whose fields and properties hold the same values </summary>
		public static object CloneObject(object obj)
		{
			Type t=obj.GetType();
			object clone=Activator.CreateInstance(t);
			foreach(FieldInfo f in t.GetFields(PUBLIC))
			{
				f.SetValue(clone,f.GetValue(obj));
			}
			foreach(PropertyInfo p in t.GetProperties(PUBLIC))
			{
				if(p.CanRead&&p.CanWrite&&p.GetIndexParameters().Length==0)
				{
					p.SetValue(clone,p.GetValue(obj));
				}
			}
			return clone;
		}

		public static JSONNode CopyObjToJson(object obj)
		{
			return new JSONNode(JsonSerializer.SerializeToElement(obj,LuaManager.fieldJson));
		}

		public static JSONNode ArrayToJson(ArrayList ary)
		{
			return CopyObjToJson(ary);
		}

		public static JSONNode HashtableToJson(Hashtable ht)
		{
			return CopyObjToJson(ht);
		}

		/// <summary> Copies the JSON object's values into the members of the same name; nested objects and arrays only when isDeep </summary>
		public static void CopyJsonValue(JSONNode json, object obj, bool isDeep)
		{
			foreach(JsonProperty p in json.node.EnumerateObject())
			{
				if(isDeep||IsPlain(p.Value))
				{
					SetMember(obj,p.Name,LuaManager.FromJson(p.Value,false,false),p.Value);
				}
			}
		}

		/// <summary> Copies the JSON object's entries into the hashtable; nested objects and arrays (as Hashtable and ArrayList) only when isDeep </summary>
		public static void CopyJsonToHashtable(JSONNode json, Hashtable ht, bool isDeep)
		{
			foreach(JsonProperty p in json.node.EnumerateObject())
			{
				if(isDeep||IsPlain(p.Value))
				{
					ht[p.Name]=LuaManager.FromJson(p.Value,false,false);
				}
			}
		}

		private static bool IsPlain(JsonElement e)
		{
			return e.ValueKind!=JsonValueKind.Object&&e.ValueKind!=JsonValueKind.Array;
		}

		private static void SetMember(object obj, string name, object value, JsonElement node)
		{
			FieldInfo f=obj.GetType().GetField(name,PUBLIC);
			PropertyInfo p=f==null ? obj.GetType().GetProperty(name,PUBLIC) : null;
			Type t=f!=null ? f.FieldType : p!=null&&p.CanWrite ? p.PropertyType : null;
			if(t==null)
			{
				return;
			}
			if(value!=null&&!t.IsInstanceOfType(value))
			{
				value=IsPlain(node) ? Convert.ChangeType(value,Nullable.GetUnderlyingType(t)??t,CultureInfo.InvariantCulture) : node.Deserialize(t,LuaManager.fieldJson);
			}
			if(f!=null)
			{
				f.SetValue(obj,value);
			}
			else
			{
				p.SetValue(obj,value);
			}
		}
	}
}
