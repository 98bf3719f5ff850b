using SLua;

namespace SolreMex
{
	/// <summary>
	/// 错误码: the texts of the server's error codes, from the table that the Lua scripts hold,
	/// ErrorCodeConfig[moduleId][code]; customMouduleId, when not 0, reads the codes of that module
	/// instead. A code without text shows as its number.
	/// </summary>
	public class ErrorCodeManager
	{
		public static readonly ErrorCodeManager instance=new ErrorCodeManager();

		public string GetErrorCodeTxt(int customMouduleId,int moduleId,int code)
		{
			LuaTable config=GameGlobalData.instance.getLuaData("ErrorCodeConfig") as LuaTable;
			LuaTable codes=config==null?null:config[customMouduleId!=0?customMouduleId:moduleId] as LuaTable;
			object txt=codes==null?null:codes[code];
			return txt!=null?txt.ToString():"错误码："+code;
		}
	}
}
