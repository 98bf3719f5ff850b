using System.Text.Json;

namespace SolreMex
{
	/// <summary>
	/// A JSON value (object, array or plain value) as SamePropertyObjectUtil writes and reads it;
	/// cast to a string it gives its JSON text.
	/// </summary>
	public class JSONNode
	{
		public JsonElement node;

		public JSONNode(JsonElement node)
		{
			this.node=node;
		}

		public static explicit operator string(JSONNode json)
		{
			return json.node.GetRawText();
		}
	}
}
