using SLua;

/// <summary>
/// Exposed to Lua through SLua. Describes one value by name, type and string form.
/// </summary>
[CustomLuaClass]
public class LuaValueInfo
{
    /// <summary>
    /// 对象名
    /// </summary>
    public string name;
    /// <summary>
    /// 对象类型
    /// </summary>
    public string valueType;
    /// <summary>
    /// 对象的字符值
    /// </summary>
    public string valueStr;
    /// <summary>
    /// 是否为值类型
    /// </summary>
    public bool isValue = false;
    
}


/// <summary>
/// Holds a raw value, its key and its Lua description together.
/// </summary>
public class SearchValueInfo
{
    public object value = null;
    public string key = null;
    public LuaValueInfo luaValueInfo = null;
}
