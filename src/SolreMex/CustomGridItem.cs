using SLua;

namespace SolreMex
{
	/// <summary>
	/// An item object of a CustomGrid or HorizonGrid: index is the cell it shows (-1 for none); data
	/// and luaTable are what Lua tied to it with SetAllItemData.
	/// </summary>
	public class CustomGridItem : PoolGameObjectData
	{
		public int index=-1;
		public object data;
		public LuaTable luaTable;

		public override void Init(object data=null)
		{
			this.data=data;
		}
	}
}
