/*
 * Field-only data object: content, color and isNewLine default to empty strings and false.
 */
namespace SolreMex
{
	public class RichColorTextVO
	{
		public string content="";
		public string color="";
		public bool isNewLine=false;
		public RichColorTextVO()
		{
		}
	}
}
