using System;
using UnityEngine;

namespace SolreMex
{
	/// <summary>
	/// 翻译标签: shows on the UILabel beside it the text of key in the language file fileName, with
	/// "{0}", "{1}"... replaced by the replacements given; shown again when enabled.
	/// </summary>
	public class XUILocalize : MonoBehaviour
	{
		public string fileName;
		public string key;
		public string languageName=XLocalizationManager.LANGUAGE;
		/// <summary> The file and key of the text shown, to look at while debugging. </summary>
		public string DEBUGSHOWPATH;

		private object[] _replaces;

		/// <summary> The text on the label. </summary>
		public string value
		{
			set { GetComponent<UILabel>().text=value; }
		}

		void OnEnable()
		{
			if(!string.IsNullOrEmpty(key))
			{
				Localize();
			}
		}

		public void Text(string key)
		{
			Text(fileName,key);
		}

		public void Text(string file,string key)
		{
			fileName=file;
			this.key=key;
			_replaces=null;
			Localize();
		}

		public void ChangeKeyAndReplace(string key,params object[] replaces)
		{
			this.key=key;
			ReplaceTextLabel(replaces);
		}

		public void ReplaceTextString(string replace)
		{
			ReplaceTextLabel(replace);
		}

		public void ReplaceTextLabel(params object[] replaces)
		{
			_replaces=replaces;
			Localize();
		}

		private void Localize()
		{
			DEBUGSHOWPATH=XLocalizationManager.instance.GetPath(languageName,fileName)+":"+key;
			string text=XLocalizationManager.instance.GetText(languageName,fileName,key);
			for(int i=0;_replaces!=null && i<_replaces.Length;i++)
			{
				text=text.Replace("{"+i+"}",Convert.ToString(_replaces[i]));
			}
			value=text;
		}
	}
}
