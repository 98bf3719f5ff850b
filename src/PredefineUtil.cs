/// <summary>
/// 预定义: the build's release flags and ids, and the addresses of the game's servers. All are
/// settings that the host sets before the game starts; the server addresses have no default.
/// </summary>
public class PredefineUtil
{
	public static bool IS_RESOURCES=true;//资源从Resources加载, 否则从AssetBundle
	public static bool IS_SCRIPT_RESOURCE=true;//lua脚本从Resources加载
	public static bool IS_RELEASE=false;
	public static int RELEASE_ID=0;
	public static ReleaseType RELEASE_TYPE=ReleaseType.NONE;

	/// <summary> 日志服务器: the url that LogUpLoadManager.UpLoadLog posts to. </summary>
	public static string LOG_URL;
	/// <summary> 大数据服务器: the url that BigDataManager posts to. </summary>
	public static string BIG_DATA_URL;
	/// <summary> 更新服务器: the address, ending in "/", under which CSUpdateManager finds a release's folder. </summary>
	public static string UPDATE_URL;
	/// <summary> 扩展数据: the url of the game's extra data (obb) on the update server, that ObbHttpManager downloads. </summary>
	public static string OBB_URL;

	public static void SetLoadAB()
	{
		IS_RESOURCES=false;
	}
}

/// <summary> The store the build is released to. </summary>
public enum ReleaseType
{
	NONE
}
