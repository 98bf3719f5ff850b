using UnityEngine;

namespace SolreMex
{
	/// <summary> Minimal version until the text issue's XUILocalize joins: the label beside it shows the key. </summary>
	public class XUILocalize : MonoBehaviour
	{
		public void Text(string fileName,string key)
		{
			GetComponent<UILabel>().text=key;
		}
	}
}
