namespace SolreMex
{
	/// <summary>A command to the server or an answer from it: module, command and its data.</summary>
	public class Instruction
	{
		public int moduleId;
		public int cmd;
		public object serverData;
	}
}
