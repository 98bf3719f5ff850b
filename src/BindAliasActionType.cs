/// <summary>
/// Holds two static action-type strings, one for binding an alias and one for unbinding it.
/// </summary>
public struct BindAliasActionType
{
	public static string kGtResponseBindType = "bindAlias";
	public static string kGtResponseUnBindType = "unbindAlias";
}
