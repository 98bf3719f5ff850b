using System.Text.Json.Nodes;

namespace SolreMex
{
	/// <summary>
	/// A JSON value (object, array or plain value) as SamePropertyObjectUtil writes and reads it;
	/// cast to a string it gives its JSON text.
	/// </summary>
	public class JSONNode
	{
		public JsonNode node;

		public JSONNode(JsonNode node)
		{
			this.node=node;
		}

		public static explicit operator string(JSONNode json)
		{
			return json.node==null ? "null" : json.node.ToJsonString();
		}
	}
}
