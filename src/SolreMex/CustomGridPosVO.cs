/*
 * Pooled layout record holding a position, a size, an index and an attached Lua table; Init and
 * Destory only defer to PoolData, while InitTable and RemoveFromMemory add their own clearing.
 */
namespace SolreMex
{
    /// <summary>
    /// 网格布局的数据类
    /// </summary>
    public class CustomGridPosVO : PoolData
    {
        public int x, y;
        public int width, height;
        public int index;
        public SLua.LuaTable luaTable;

        /// <summary>
        /// Init
        /// </summary>
        public override void Init()
        {
            base.Init();
        }

        /// <summary>
        /// Destory
        /// </summary>
        public override void Destory()
        {
            base.Destory();
        }

        /// <summary>
        /// Init Table
        /// </summary>
        public override void InitTable()
        {
            base.InitTable();
            // Every field returns to zero or null, so a reused instance carries nothing from its
            // last use.
            x = 0;
            y = 0;
            width = 0;
            height = 0;
            index = 0;
            luaTable = null;
        }

        /// <summary>
        /// Remove from memory
        /// </summary>
        public override void RemoveFromMemory()
        {
            base.RemoveFromMemory();
            // Only the Lua table reference is dropped here; the integer fields are left as they
            // are.
            luaTable = null;
        }
    }
}
