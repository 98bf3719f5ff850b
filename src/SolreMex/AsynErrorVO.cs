namespace SolreMex
{
	/// <summary>
	/// The error of an asynchronous job, as its message.
	/// </summary>
	public class AsynErrorVO
	{
		public string msg;
		public AsynErrorVO()
		{
		}
	}
}
