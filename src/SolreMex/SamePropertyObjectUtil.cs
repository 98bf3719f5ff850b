using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace SolreMex
{
	/// <summary>
	/// Copies values between objects with the same property names (public fields and properties),
	/// hashtables and JSON. Names the target lacks are skipped; values take the target's type.
	/// </summary>
	public class SamePropertyObjectUtil
	{
		private const BindingFlags PUBLIC=BindingFlags.Public|BindingFlags.Instance;
		private static readonly JsonSerializerOptions _options=new JsonSerializerOptions { IncludeFields=true };

		/// <summary> The UTF-8 text of bytes written as numbers separated by commas, as Lua lists them </summary>
		public static string GetStringForBytes(string bytes)
		{
			return Encoding.UTF8.GetString(Array.ConvertAll(bytes.Split(',',StringSplitOptions.RemoveEmptyEntries|StringSplitOptions.TrimEntries),byte.Parse));
		}

		public static void CopyHashtableToLO(Hashtable ht, object lo)
		{
			foreach(DictionaryEntry e in ht)
			{
				SetMember(lo,e.Key.ToString(),e.Value,null);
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
			return new JSONNode(JsonSerializer.SerializeToNode(obj,_options));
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
			foreach(var kv in json.node.AsObject())
			{
				if(isDeep||IsPlain(kv.Value))
				{
					SetMember(obj,kv.Key,ToObject(kv.Value),kv.Value);
				}
			}
		}

		/// <summary> Copies the JSON object's entries into the hashtable; nested objects and arrays (as Hashtable and ArrayList) only when isDeep </summary>
		public static void CopyJsonToHashtable(JSONNode json, Hashtable ht, bool isDeep)
		{
			foreach(var kv in json.node.AsObject())
			{
				if(isDeep||IsPlain(kv.Value))
				{
					ht[kv.Key]=ToObject(kv.Value);
				}
			}
		}

		private static bool IsPlain(JsonNode n)
		{
			return !(n is JsonObject||n is JsonArray);
		}

		/// <summary> Hashtable for an object, ArrayList for an array, a number as int when it fits, else long, else double </summary>
		private static object ToObject(JsonNode n)
		{
			if(n is JsonObject)
			{
				Hashtable ht=new Hashtable();
				CopyJsonToHashtable(new JSONNode(n),ht,true);
				return ht;
			}
			if(n is JsonArray)
			{
				ArrayList list=new ArrayList();
				foreach(JsonNode c in n.AsArray())
				{
					list.Add(ToObject(c));
				}
				return list;
			}
			if(n==null)
			{
				return null;
			}
			JsonElement e=n.GetValue<JsonElement>();
			int i;
			long l;
			switch(e.ValueKind)
			{
				case JsonValueKind.String: return e.GetString();
				case JsonValueKind.Number: return e.TryGetInt32(out i) ? i : e.TryGetInt64(out l) ? (object)l : e.GetDouble();
				default: return e.GetBoolean();
			}
		}

		private static void SetMember(object obj, string name, object value, JsonNode node)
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
				value=IsPlain(node) ? Convert.ChangeType(value,Nullable.GetUnderlyingType(t)??t,CultureInfo.InvariantCulture) : node.Deserialize(t,_options);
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
