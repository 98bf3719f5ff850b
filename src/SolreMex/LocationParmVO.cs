namespace SolreMex
{
	/// <summary>
	/// Where a value lies in a data table: the table, the row id, the column key and the number for it.
	/// </summary>
	public class LocationParmVO
	{
		public string tableName;
		public string id;
		public string tableKey;
		public string numberValue;
		public LocationParmVO()
		{
		}
		public LocationParmVO(string tableName,string id,string tableKey,string numberValue)
		{
			this.tableName=tableName;
			this.id=id;
			this.tableKey=tableKey;
			this.numberValue=numberValue;
		}
	}
}
