using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace SolreMex
{
	/// <summary>
	/// 多语言: texts by key from the language files under streamingAssetsPath/language/&lt;language&gt;/,
	/// one "key=text" a line, each file read once. A key the file lacks gives the key.
	/// </summary>
	public class XLocalizationManager
	{
		public const string LANGUAGE="en";
		/// <summary> The file of the texts shown before the game's resources are loaded. </summary>
		private const string RESOURCES_FILE="Resources.txt";

		public static readonly XLocalizationManager instance=new XLocalizationManager();

		private Dictionary<string,Dictionary<string,string>> _files=new Dictionary<string,Dictionary<string,string>>();

		public string GetResourcesLanguage(string key)
		{
			return GetText(LANGUAGE,RESOURCES_FILE,key);
		}

		public string GetText(string language,string fileName,string key)
		{
			string text;
			return GetFile(GetPath(language,fileName)).TryGetValue(key,out text) ? text : key;
		}

		public string GetPath(string language,string fileName)
		{
			return Path.Combine(Application.streamingAssetsPath,"language",language,fileName);
		}

		private Dictionary<string,string> GetFile(string path)
		{
			Dictionary<string,string> texts;
			if(!_files.TryGetValue(path,out texts))
			{
				texts=new Dictionary<string,string>();
				if(File.Exists(path))
				{
					foreach(string line in File.ReadAllLines(path))
					{
						int i=line.IndexOf('=');
						if(i>0)
						{
							texts[line.Substring(0,i)]=line.Substring(i+1);
						}
					}
				}
				_files[path]=texts;
			}
			return texts;
		}
	}
}
