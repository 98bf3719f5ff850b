namespace SolreMex
{
	/// <summary> Minimal version until the text issue's XLocalizationManager joins: a text is its key. </summary>
	public class XLocalizationManager
	{
		public static readonly XLocalizationManager instance=new XLocalizationManager();

		public string GetResourcesLanguage(string key)
		{
			return key;
		}
	}
}
