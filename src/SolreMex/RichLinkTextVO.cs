/*
 * Field-only data object like RichColorTextVO, plus linkId and source; every string defaults to
 * empty.
 */
namespace SolreMex
{
	public class RichLinkTextVO
	{
		public string linkId="";
		public string content="";
		public string color="";
		public string source="";
		public bool isNewLine=false;

		public RichLinkTextVO()
		{
		}
	}
}
