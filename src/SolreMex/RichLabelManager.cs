using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using SLua;
using UnityEngine;

namespace SolreMex
{
	/// <summary>
	/// 富文本管理: the markup of rich labels, the laid-out strings they cache, the Lua handlers of
	/// their links and the functions that translate "#key:value#" parts.
	/// </summary>
	public class RichLabelManager
	{
		public static readonly RichLabelManager intance=new RichLabelManager();

		/// <summary> [rrggbb] starts a colour run, [-] ends it (NGUI codes). </summary>
		public static Regex colorReg=new Regex(@"\[([0-9a-fA-F]{6})\]");
		public static Regex colorEndReg=new Regex(@"\[-\]");
		/// <summary> [url=key:id]text[/url]: a link whose click goes to the handler of key with id. </summary>
		public static Regex linkReg=new Regex(@"\[url=(\w+):([^\]]*)\](.*?)\[/url\]");
		public static Regex linkStarReg=new Regex(@"\[url=[^\]]*\]");
		public static Regex linkEndReg=new Regex(@"\[/url\]");
		/// <summary> #12: the icon named 12 of the label's atlas. </summary>
		public static Regex emojReg=new Regex(@"#(\d+)");
		/// <summary> Line breaks besides '\n': &lt;br&gt; and a written "\n". </summary>
		public static Regex brReg=new Regex(@"<br>");
		public static Regex nReg=new Regex(@"\\n");
		/// <summary> #key:value#: the value as the function registered for key gives it. </summary>
		public static Regex sharpReg=new Regex(@"#(\w+):([^#]*)#");
		/// <summary> NGUI's colour and style codes. </summary>
		public static Regex nguiCodeReg=new Regex(@"\[(?:[0-9a-fA-F]{6}(?:[0-9a-fA-F]{2})?|-|/?[bisuc]|/?sub|/?sup)\]");
		/// <summary> [c=id]: the colour of that id (item qualities). </summary>
		private static readonly Regex _colorIdReg=new Regex(@"\[c=(\w+)\]");
		private static readonly Dictionary<string,string> _colors=new Dictionary<string,string>
		{
			{"1","ffffff"},{"2","00ff00"},{"3","00a2ff"},{"4","d800ff"},{"5","ff9c00"},{"6","ff0000"}
		};

		/// <summary> The label that rich labels copy for their text parts; a plain label when null. </summary>
		public GameObject labelObj;

		private Dictionary<string,Hashtable> _cache=new Dictionary<string,Hashtable>();
		private Dictionary<string,LuaFunction> _linkHandlers=new Dictionary<string,LuaFunction>();
		private Dictionary<string,Func<string,object,string>> _transKeyValues=new Dictionary<string,Func<string,object,string>>();

		public void AddStringToCache(string str,Hashtable map,int width)
		{
			_cache[width+"|"+str]=map;
		}

		public Hashtable GetStringMapFromCache(string str,int width)
		{
			Hashtable map;
			_cache.TryGetValue(width+"|"+str,out map);
			return map;
		}

		public void ClearAllCache()
		{
			_cache.Clear();
		}

		/// <summary> The width of the text as shown, without its NGUI codes. </summary>
		public int GetTextWidth(string text,int fontSize,UIFont font)
		{
			float w=0;
			foreach(char c in FormatNguiCode(text))
			{
				w+=UIFont.GetCharWidth(c,fontSize);
			}
			return Mathf.CeilToInt(w);
		}

		public void RegisterLinkKeyHandler(string key,LuaFunction fun)
		{
			_linkHandlers[key]=fun;
		}

		/// <summary> Calls the handler of key with the link's id, its object and the label's parameter. </summary>
		public void SendLinkKeyHandler(string key,string linkId,GameObject go,object param)
		{
			LuaFunction fun;
			if(_linkHandlers.TryGetValue(key,out fun))
			{
				fun.call(linkId,go,param);
			}
		}

		public void RegisterTransKeyValues(string key,Func<string,object,string> fun)
		{
			_transKeyValues[key]=fun;
		}

		/// <summary> Replaces each #key:value# of a registered key by fun(value, param). </summary>
		public string TransString(string str,object param)
		{
			return sharpReg.Replace(str,m =>
			{
				Func<string,object,string> fun;
				return _transKeyValues.TryGetValue(m.Groups[1].Value,out fun) ? fun(m.Groups[2].Value,param) : m.Value;
			});
		}

		/// <summary> Turns the colour ids of the labels under go into NGUI colour codes. </summary>
		public void ForMatColor(GameObject go)
		{
			foreach(UILabel label in go.GetComponentsInChildren<UILabel>(true))
			{
				label.text=FormatColorCode(label.text);
			}
		}

		/// <summary> The colour (rrggbb) of an id; white for an unknown one. </summary>
		public string GetColorById(string id)
		{
			string color;
			return _colors.TryGetValue(id,out color) ? color : "ffffff";
		}

		public string ColorToColorString(Color c)
		{
			return string.Format("{0:x2}{1:x2}{2:x2}",Mathf.RoundToInt(Mathf.Clamp01(c.r)*255),Mathf.RoundToInt(Mathf.Clamp01(c.g)*255),Mathf.RoundToInt(Mathf.Clamp01(c.b)*255));
		}

		/// <summary> The text without NGUI codes and link marks. </summary>
		public string FormatNguiCode(string str)
		{
			return nguiCodeReg.Replace(linkEndReg.Replace(linkStarReg.Replace(str,""),""),"");
		}

		/// <summary> [c=id] becomes the NGUI code of the id's colour. </summary>
		public string FormatColorCode(string str)
		{
			return _colorIdReg.Replace(str,m => "["+GetColorById(m.Groups[1].Value)+"]");
		}
	}
}
