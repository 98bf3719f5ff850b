/*
 * Bridges the Unity game to Android-side Java code through JNI wrappers. Awake resolves the
 * current activity and two static Java classes, and most public methods forward one call to one of
 * them. Java code calls back into this component by method name (sqEvent, CustomEvent,
 * getPkgSizeBack), and those handlers split the incoming string and rebroadcast it through
 * EventManager. The static instance set in Awake is how other code, and the event sender argument,
 * reach the live bridge.
 */
using System;
using UnityEngine;
using SolreMex;

public class AndroidBright : MonoBehaviour
{

    /// <summary>
    /// 获取应用程序大小回调函数
    /// </summary>
    /// <param name="value"></param>
    public delegate void GetPkgSizeDelegate(long value);

    public AndroidJavaClass unityPlayer = null;
    /**获取当前的Android activity */
    public AndroidJavaObject currentActivity = null;
    /**与Android相关的功能类(类名拼接为对应的jar包中的java类名) */
    public AndroidJavaClass androidCall = null;
    /**与平台相关的功能类： 37 或者 同行汇分别对应自己的jar包的相关功能类) */
    public AndroidJavaClass sqCall = null;
    /**android插件类 */
    public AndroidJavaClass customframe = null;
    /**Android 窗口的rootview */
    public AndroidJavaObject decorView = null;
    /**获取应用程序大小回调函数 */
    GetPkgSizeDelegate pkgDelegate;
    /**unity3d下的instance对象 */
    public static AndroidBright instance = null;

    private string str = string.Empty;
    /// <summary>
    /// Counts frames since hideBottomUIMenu was last sent; Update resets it to zero after each
    /// send.
    /// </summary>
    private int _framesSinceHide = 0;
    void Awake()
    {
        // Each Awake overwrites the static instance, so other code always reaches the most
        // recently awakened bridge.
        instance = this;
        unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        // The activity must be resolved here first, because Init and InitOpenUDID both receive it
        // as an argument.
        currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        androidCall = new AndroidJavaClass("com.bradarel.mysdk.JavaContext");
        androidCall.CallStatic("Init", currentActivity);
        androidCall.CallStatic("hideBottomUIMenu");
        androidCall.CallStatic("InitOpenUDID", currentActivity);
        sqCall = new AndroidJavaClass("com.games37.sdkjc.SqUtil");
        // customframe refers to the same Java class as androidCall, so Vibrate,
        // getSDAvailableSize, getLanguage and getPkgSize all call into that class.
        customframe = androidCall;

        HideSplash();
    }
    /**Splash相关操作 */
    protected void HideSplash()
    {
        if (null != androidCall)
        {
            androidCall.CallStatic("HideSplash");
        }
    }
    /**每帧调用 */
    protected void Update()
    {
        _framesSinceHide++;
        // The counter runs from 1 to 16 and fires on the 16th frame, so hideBottomUIMenu is sent
        // again every 16 frames.
        if (_framesSinceHide > 15)
        {
            if (null != androidCall)
            {
                androidCall.CallStatic("hideBottomUIMenu");
            }
            _framesSinceHide = 0;
        }
    }
    protected void HideAndroidSplaneImage()
    {
        if (null != androidCall)
        {
            // This makes the same Java call as HideSplash, but an exception thrown across JNI is
            // caught and logged instead of propagating to the caller.
            try
            {
                androidCall.CallStatic("HideSplash");
            }
            catch (Exception e)
            {
                Debug.Log("HideAndroidSplaneImage: " + e.Message + "," + e.StackTrace);
            }
        }
    }

    /**
     * 调用37平台的相关方法
     */
    public void CallSDKHandler(string funName, string data = null)
    {
        //android 平台的
        if (null == sqCall)
        {
            LogManager.instance.LogNormal("37_Sdkcall 未初始化，请检查平台设置或者当前该平台不支持请求的方法名:" + funName + ",请求的数据:" + data);
            // Listeners for the error event receive the method name as param, followed by a
            // combined description of the name and data.
            sqEventError(funName, "funName:" + funName + ",data:" + data);
            return;
        }
        LogManager.instance.LogNormal("调用37sdk的方法:funName:" + funName + ",data:" + data);
        // Null or empty data selects the Java overload that takes no arguments; any other value is
        // passed as a single string argument.
        if (null == data || data == string.Empty)
        {
            sqCall.CallStatic(funName);
        }
        else
        {
            sqCall.CallStatic(funName, data);
        }
    }

    /**
     * android sdk发来的错误消息
     */
    public void sqEventError(string param, string desText)
    {
        EventManager.instance.SendEvent("SQ_SDK_INFO_ERROR", AndroidBright.instance, param, desText);
    }
    /*
     * android 发来的事件
     */
    public void sqEvent(string param)
    {
        // The string is split only at the first underscore, so "Login_a_b" gives funName "Login"
        // and data "a_b". A string with no underscore makes IndexOf return -1, and Substring then
        // throws ArgumentOutOfRangeException.
        int indexForSplit = param.IndexOf('_');
        string funName = param.Substring(0, indexForSplit);
        string data = param.Substring(indexForSplit + 1, param.Length - indexForSplit - 1);
        LogManager.instance.LogNormal("sqEvent:funName:" + funName + ",data:" + data);
        EventManager.instance.SendEvent("SQ_SDK_INFO", AndroidBright.instance, funName, data);
    }

    /**
     * android发来的自定义事件, Android平台传来的
     * */
    public void CustomEvent(string param)
    {
        if (param == null || param == string.Empty)
            return;
        // This uses the same first-underscore split as sqEvent, so "KeyboardEnter_1" gives funName
        // "KeyboardEnter" and data "1". Names that no branch matches are logged and otherwise
        // ignored.
        int indexForSplit = param.IndexOf('_');
        string funName = param.Substring(0, indexForSplit);
        string data = param.Substring(indexForSplit + 1, param.Length - indexForSplit - 1);
        Debug.Log("CustomEvent:funName:" + funName + ",data:" + data);
        LogManager.instance.LogNormal("CustomEvent:funName:" + funName + ",data:" + data);
        if (funName == "KeyboardEnter")
        {
            // Enter is delivered only when some UIInput holds the selection; otherwise the event
            // is dropped.
            if (UIInput.selection != null)
            {
                Debug.Log("KeyboardEnter --has Selection");
                UIInput.selection.KeyBoardEnter();
            }
        }
        else if (funName == "KeyboardEmoji")
        {
            EventManager.instance.SendEvent("KEYBOARD_CLICK_EMOJI", instance, funName, data);
        }
        else if (funName == "KeyboardOpenClose")
        {
            //监控键盘的开启和关闭
            EventManager.instance.SendEvent("KEYBOARD_OPEN_CLOSE", AndroidBright.instance, funName, data);
        }
        else if (funName == "WriteFileByFileStream")
        {
            // This branch and the next one pass null as the sender, unlike the keyboard events,
            // which pass the bridge.
            EventManager.instance.SendEvent("WRITE_FILE_FROM_STEAMINGASSEET", null, funName, data);
        }
        else if (funName == "GetImagePath")
        {
            EventManager.instance.SendEvent("UPLOAD_HEAD_PIC", null, funName, data);
        }
    }

    //设置输入框的焦点(如果聊天输入框,悬浮的按钮输入框 都是同时处于焦点状态(包括隐藏的)的时候，)
    public void AndroidSetTextFocus()
    {
        if (null != androidCall)
        {
        }
    }
    /**
     * 获取openUDID
     * */
    public string GetOpenUDID()
    {
        string openUDID = androidCall.CallStatic<string>("GetOpenUDID");
        return openUDID;
    }

    //震动功能
    public void Vibrate(long milliseconds = 1000)
    {
        customframe.CallStatic("Vibrate", milliseconds);
    }
    public void Vibrate(long[] patternArr, int repeat = 1)
    {
        customframe.CallStatic("Vibrate", patternArr, repeat);
    }
    //获取可用ROM空间
    public long getSDAvailableSize()
    {
        return customframe.CallStatic<long>("getSDAvailableSize");
    }
    // 语言环境
    public string getLanguage()
    {
        return customframe.CallStatic<string>("getLanguage");
    }
    /// <summary>
    /// 异步获取应用程序大小
    /// </summary>
    /// <param name="pkgDelegate">成功获取回调</param>
    /// <param name="pack"></param>
    public void getPkgSize(GetPkgSizeDelegate pkgDelegate, string pack)
    {
        // Only one pending callback is kept. A second request made before the reply replaces the
        // first delegate, and both replies then go to the newer one.
        this.pkgDelegate = pkgDelegate;
        customframe.CallStatic("getPkgSize", pack);
    }
    /// <summary>
    /// 获取程序大小成功回调, 此函数由Android插件调用
    /// </summary>
    /// <param name="value"></param>
    public void getPkgSizeBack(string value)
    {
        if (pkgDelegate != null)
        {
            // Convert.ToInt64 turns a null string into 0 and throws FormatException on non-numeric
            // text; "1048576" yields 1048576.
            pkgDelegate(Convert.ToInt64(value));
        }
    }
    /// <summary>
    /// 获取程序版本号
    /// </summary>
    /// <returns></returns>
    public int getVersionCode()
    {
        // -1 is returned when the Java class is not available.
        int code = -1;
        if (null != androidCall)
        {
            code = androidCall.CallStatic<int>("GetVersionCode");
        }
        return code;
    }

    /// <summary>
    /// 获取device内存阀值
    /// </summary>
    /// <returns>阀值(单位为MB), 数组包含4个参数, 分别是: 总内存, 低内存警戒阀值, 下次GC值,当前可用内存</returns>
    public float[] getMemoryThreshold()
    {
        AndroidJavaObject javaObject = null;
        // The fallback is a one-element array {-1}, not the four values described above, so
        // callers must check the length or the -1 before reading past index 0.
        float[] javaArray = { -1 };
        if (null != androidCall)
        {
            javaObject = androidCall.CallStatic<AndroidJavaObject>("GetMemoryThreshold");
            IntPtr rawArray = javaObject.GetRawObject();
            // A zero JNI handle means the Java method returned null, in which case the default
            // array is kept.
            if (rawArray.ToInt32() != 0)
            {
                javaArray = AndroidJNIHelper.ConvertFromJNIArray<float[]>(rawArray);
            }
        }
        return javaArray;
    }

    /// <summary>
    /// 获取Android PSS内存值
    /// </summary>
    /// <returns>数组包含2个参数, 分别是: PSS总内存(KB), Dalvik虚拟机占用总内存(KB)</returns>
    public int[] getPSSMemory()
    {
        AndroidJavaObject javaObject = null;
        // Unlike getMemoryThreshold, this fallback keeps the two-slot shape, with -1 in both
        // slots.
        int[] javaArray = { -1, -1 };
        if (null != androidCall)
        {
            javaObject = androidCall.CallStatic<AndroidJavaObject>("GetPssInfo");
            IntPtr rawArray = javaObject.GetRawObject();
            if (rawArray.ToInt32() != 0)
            {
                javaArray = AndroidJNIHelper.ConvertFromJNIArray<int[]>(rawArray);
            }
        }
        return javaArray;
    }

    /**
     * 拷文件
     * filePath 单个文件全路径
    */
    public void CopyFileByStreamingAsset(string filePath, string targetFilePath, int obbVersion)
    {
        if (null != androidCall)
        {
            androidCall.CallStatic("WriteFileByFileStream", filePath, targetFilePath, obbVersion);
        }
    }
    public float GetCopyFileProgress(string fileName)
    {
        float progress = -1;
        if (null != androidCall)
        {
            progress = androidCall.CallStatic<float>("GetWriteFileProgess", fileName);
        }
        return progress;
    }

    /**
     * 仅用于android的文本设置 拷贝功能
     */
    public void SetTextToClipboard(string content)
    {
        // Null or empty content is ignored, so this call never replaces the clipboard with
        // nothing.
        if (null == content || content == string.Empty)
            return;
        AndroidJavaObject clipboard = currentActivity.Call<AndroidJavaObject>("getSystemService", "clipboard");
        AndroidJavaClass clipDataClass = new AndroidJavaClass("android.content.ClipData");
        // The label argument is null; only the text is set on the clip.
        AndroidJavaObject clipData = clipDataClass.CallStatic<AndroidJavaObject>("newPlainText", null, content);
        clipboard.Call("setPrimaryClip", clipData);
    }
    /**
     * 获取当前apk的包名
     * */
    public string GetPackageName()
    {
        string packageName = string.Empty;
        try
        {
            packageName = androidCall.CallStatic<string>("getParentPackageName");
        }
        catch (Exception e)
        {
            Debug.Log("error getParentPackageName: " + e.Message + "," + e.StackTrace);
        }
        // An exception or an empty answer from Java falls back to Unity's application identifier,
        // so the result is empty only if that identifier is empty too.
        if (string.IsNullOrEmpty(packageName))
            packageName = Application.identifier;
        return packageName;
    }
    /**
     * 截屏操作功能
     * */
    public void CaptureScreen()
    {
        string filePath = Application.persistentDataPath + "/AndroidScreenshot.png";
        // Any earlier file with this name is removed first. Application.CaptureScreenshot writes
        // at the end of the frame, into persistentDataPath on mobile for a relative name, so the
        // new file is not present yet when this method returns.
        if (System.IO.File.Exists(filePath))
            System.IO.File.Delete(filePath);
        Application.CaptureScreenshot("AndroidScreenshot.png");
    }
    /**
     * 开启打开相册的功能 
     */
    public void OpenHeadPic()
    {
        if (null != androidCall)
        {
            androidCall.CallStatic("OpenAlbum");
        }
    }
}
