/*
 * Drives the startup loading window. On the first show it plays an intro video, and it sends
 * INIT_GAME_START_PROGRESS either when that video ends or fails, or at once when no video was set
 * up. Progress arrives through UPDATE_GAME_START_PROGRESS events and, while Lua initializes, from
 * Update itself. SetProgress turns each report into an overall fraction and raises one of two
 * goals, and Update eases the shown bar toward them each frame. Other events change the tip text,
 * show the first localized tip or disable the window, and Dispose removes the four handlers that
 * Start registers.
 */
using UnityEngine;
using System;
using System.Collections;
using SolreMex;
using System.Collections.Generic;
using DG.Tweening;

public class GameStartProgress : Windows {
    public UILabel versionTxt;
    public UILabel loaingMoveTip;
    //翻译标签
    public XUILocalize loaingTip;
    private UILabel _loaingTipTxt;


    public UIProgressBar progress;
    public UISprite fixBtn;
    public UISprite logoSprite;

    //以下可以访问的对象都为当前模块创建出来的对象

    private float _targetProgress = 0;
    /// <summary>
    /// _targetProgress is the goal set by normal reports, _preReadyProgress is a further goal set
    /// by pre-ready reports that the bar creeps toward slowly, and _curProgress is the value shown;
    /// SetProgress only ever raises the two goals, except that a pre-ready report of stage 4 or
    /// higher first zeroes all three.
    /// </summary>
    private float _preReadyProgress = 0;
    private float _curProgress = 0;

    private EventData _dataHandler = null;
    private EventData _progressHandler = null;
    private EventData _disableHandler = null;
    private EventData _showTipsHandler = null;

    private MediaPlayerCtrl _mpc;

    private UITexture _videoImage;
    private RenderTexture _videoTexture;
    private UIPlayTween _playTween;

    /// <summary>
    /// Static, so it is shared by every instance: only the first window created sets up the video,
    /// and later ones leave _mpc null, so Start sends the init event at once.
    /// </summary>
    private static bool _isInitShow = false;

    public int maxScreenSize = 1400;
    public bool isResizeFullScreen = true;
    public string initTips = "LoadingTip1";

    //阶段对应的进度百分比缓存
    //key: int类型，阶段编号
    //value：float类型  最大进度对应当前总进度的百分比
    private Dictionary<int, float> _typeProgressPercent = new Dictionary<int, float>();

    protected override void Awake()
    {
        base.Awake();

        if (!_isInitShow)
        {
            _mpc = getChild("VideoManager").GetComponent<MediaPlayerCtrl>();
            _videoTexture = new RenderTexture(640, 1316, 24);
            _videoTexture.Create();  

            // A stored soundEffect_ value of 1 turns the video sound on and any other stored value
            // mutes it, while a missing table or key counts as on; the cast needs the stored value
            // to be a boxed double.
            Hashtable hs = LocalData.data.GetData("GameSettingKey") as Hashtable;
            bool isOn;
            if (hs!=null && hs.ContainsKey("soundEffect_"))
            {
                isOn = (double)hs["soundEffect_"] == 1;
            }
            else
            {
                //第一次默认开启
                isOn = true;
            }
                       
            if (isOn)
            {
                _mpc.SetVolume(1);
            }
            else
            {
                _mpc.SetVolume(0);
            }
                     
            _playTween = _mpc.GetComponent<UIPlayTween>();
            _videoImage = getChild("VideoImage").GetComponent<UITexture>();         
            _videoImage.mainTexture = _videoTexture;
            // Both the normal end and a playback error go to OnVideoEnd, so the init event is sent
            // in either case.
            _mpc.OnEnd = OnVideoEnd;
            _mpc.OnVideoError = OnVideoError;

            _mpc.gameObject.SetActive(true);
        }
        _isInitShow = true;
    }

    private void OnVideoError(MediaPlayerCtrl.MEDIAPLAYER_ERROR errorCode, MediaPlayerCtrl.MEDIAPLAYER_ERROR errorCodeExtra)
    {
        OnVideoEnd();
    }

    private void OnVideoEnd()
    {
        // Plays the attached tween and waits half a second before RemoveVideo frees the texture
        // and player and then sends the init event.
        _playTween.Play(true);
        vp_Timer.In(0.5f, RemoveVideo);
    }

    private void RemoveVideo()
    {
        if (_videoImage != null)
        {
            _videoImage.mainTexture = null;
            _videoImage = null;
        }

        if (_videoTexture != null)
        {
            _videoTexture.Release();
            GameObject.Destroy(_videoTexture);
            _videoTexture = null;
        }

        if (_mpc != null)
        {
            _mpc.OnEnd = null;
            GameObject.Destroy(_mpc.gameObject);
            _mpc = null;
        }

        InitProgressEnd();
    }

    protected override void Start()
    {
        base.Start();

        GameManager.instance.HideRestartObject();

        PlatformManager.instance.curMaxScreenSize = maxScreenSize;
        if (isResizeFullScreen)
        {
            UIRoot uiRoot = CameraManager.instance.ui_root;
            float curScreenScale = (float)Screen.height / (float)Screen.width;
            float uiScreenScale = (float)uiRoot.manualHeight / (float)uiRoot.manualWidth;
            // Only screens taller than the UI root's design ratio scale the background; e.g. a
            // 1080x2340 screen gives 2.167, and against a 720x1280 design of 1.778 the Bg is
            // scaled by about 1.22 to fill the height.
            if (curScreenScale > uiScreenScale)
            {
                Transform bg = transform.Find("Bg");
                float scale = curScreenScale / uiScreenScale;
                bg.localScale = new Vector3(scale, scale, scale);
            }
        }

        // Builds three lines: the version time, the CS version, and the Android version name and
        // code joined by a dot.
        string version = "Version " + GameVersion.instance.curVersionTime;
        version = version + "\nCSVersion " + GameVersion.instance.curCsVersion;
        Hashtable googleVersion = PlatformManager.instance.GetAndroidVersionCode();
        string googleStr = "GoogleVersion:" + googleVersion["version"] + "." + googleVersion["versionCode"];
        version = version + "\n" + googleStr;
        versionTxt.text = version;


        _loaingTipTxt = loaingTip.GetComponent<UILabel>();

        //逐个添加监听消息

        //添加进度加载提示
        EventManager.EventHandler dataHandler = OnUpdateTips;
        _dataHandler = EventManager.instance.AddHandler(
             "UPDATE_GAME_START_PROGRESS_TIPS",
             dataHandler);

        //添加进度条
        EventManager.EventHandler progressHandler = OnUpdateProgress;
        _progressHandler = EventManager.instance.AddHandler(
             "UPDATE_GAME_START_PROGRESS",
             progressHandler);

        EventManager.EventHandler exiteDisableHandler = OnDiableProgress;
        _disableHandler = EventManager.instance.AddHandler(
            "DISABLE_GAME_START_PROGRESS",
            exiteDisableHandler);

        EventManager.EventHandler showTipsHandler = OnStartShowTips;
        _showTipsHandler = EventManager.instance.AddHandler(
            "START_GAME_START_PROGRESS_TIPS",
            showTipsHandler);

        UIEventListener.Get(fixBtn.gameObject).onClick = FixGameClick;

        if (_mpc == null)
        {
            InitProgressEnd();
        }
    }

    private void InitProgressEnd()
    {
        EventManager.instance.SendEvent("INIT_GAME_START_PROGRESS");
    }
    
    private void FixGameClick(GameObject obj)
    {
        string content = XLocalizationManager.instance.GetResourcesLanguage("loading9");
        string title = XLocalizationManager.instance.GetResourcesLanguage("loading5");
        // DoFix runs only if the player confirms the two-button alert, and it repairs and then
        // restarts the game straight away.
        GameAlert.CallAlertWindowTwo(content, title, DoFix);
    }

    private void DoFix(object param)
    {
        string content = XLocalizationManager.instance.GetResourcesLanguage("loading11");
        string title = XLocalizationManager.instance.GetResourcesLanguage("loading5");
        FixGame();
        FixComplete(null);
    }

    private void FixComplete(object param)
    {
        GameManager.instance.DllUpdateRestartGame();
    }

    public void FixGame()
    {
        GameManager.instance.BtnFixGame();
    }

    public override void Dispose()
    {
        base.Dispose();

        EventManager.instance.DelHandler("UPDATE_GAME_START_PROGRESS_TIPS", _dataHandler);
        EventManager.instance.DelHandler("UPDATE_GAME_START_PROGRESS", _progressHandler);
        EventManager.instance.DelHandler("DISABLE_GAME_START_PROGRESS", _disableHandler);
        EventManager.instance.DelHandler("START_GAME_START_PROGRESS_TIPS", _showTipsHandler);
    }

    private void OnStartShowTips(object pSelf, string type, params object[] parms)
    {
        loaingTip.gameObject.SetActive(true);
        if (!string.IsNullOrEmpty(initTips))
        {
            loaingTip.Text("Login.txt", initTips);
        }
    }

    private void OnDiableProgress(object pSelf, string type, params object[] parms)
    {
        // Disabling the component stops Unity calling Update, which freezes the bar and stops the
        // login-state calls.
        this.enabled = false;
    }

    //回调
    //此函数的参数,和EventData里面的一致
    //pSelf指向实例本身，就是将类的this传过去，这样，我们就可以通过直接在函数里面调用this来实现同类之间的访问
    private void OnUpdateProgress(object pSelf, string type, params object[] parms)
    {
        // Expects four arguments in order: the stage number, the progress within the stage, the
        // stage's share of the whole, and a boxed bool for pre-ready; Convert accepts any numeric
        // type for the first three, but the last must be a real bool.
        int progressType =  Convert.ToInt32(parms[0]);
        float progressNum = Convert.ToSingle(parms[1]);
        float maxProgressPercent = Convert.ToSingle(parms[2]);
        bool isPreReady = (bool)parms[3];
        SetProgress(progressType, progressNum, maxProgressPercent, isPreReady);
    }

    //回调
    //此函数的参数,和EventData里面的一致
    //pSelf指向实例本身，就是将类的this传过去，这样，我们就可以通过直接在函数里面调用this来实现同类之间的访问
    private void OnUpdateTips(object pSelf, string type, params object[] parms)
    {
        string tips = (string)parms[0];

        // The localizing component is turned off before the raw text is written into its label.
        loaingTip.enabled = false;
        _loaingTipTxt.text = tips;
    }

    private void Update()
    {
        if (LuaManager.isInitLua)
        {
            // Maps Lua init progress of 0 to 100 onto 0.5 to 1.0, e.g. 40 gives 0.7, and reports
            // it as stage 1 with a 0.1 share, so SetProgress scales it to 0.07 and applies it only
            // if it tops the current target.
            float lastProgress = (float)LuaManager.initLuaProgress/100 * 0.5f + 0.5f;
            SetProgress(1, lastProgress, 0.1f, false);
        }

        // Moves 0.03 a frame while more than that short of the target, about 34 frames from 0 to
        // 1; once there, if a pre-ready goal lies above the target, it creeps 0.0003 a frame
        // toward it (a 0.1 gap takes about 334 frames), and otherwise it snaps onto the target.
        if (_curProgress + 0.03f < _targetProgress)
        {
            _curProgress += 0.03f;
        }
        else if( _preReadyProgress > _targetProgress)
        {
            if (_curProgress + 0.0003f < _preReadyProgress)
            {
                _curProgress += 0.0003f;
            }
            else
            {
                _curProgress = _preReadyProgress;
            }
        }
        else
        {
            _curProgress = _targetProgress;
        }
        progress.value = _curProgress;
        loaingMoveTip.text = (int)(_curProgress * 100) + "%";
        bool isThumb = (progress.value >= 0.02 && progress.value <= 0.98);
        progress.thumb.gameObject.SetActive(isThumb);

        // This runs on every frame while the bar rests at 1, not only once.
        if (_curProgress == _targetProgress && _targetProgress >= 1)//到达加载完成状态时候，改变登录状态，LuaManager Update中会判断登录条件是否达成
        {
            GameGlobalData.instance.callLuaFun("LoginData", "SetLoginState", 1);
        }

    }

    private void SetProgress(int progressType, float progressNum, float maxProgressPercent, bool isPreReady)
    {
        //本地资源更新百分比计算
        //上一阶段总进度百分比+（本阶段百分比*本阶段下载中进度百分比）
        //资源成功率，就是当前下载进度，本地资源更新阶段，最后一个条目资源下载完成，成功率为1
        float newProgressNum = 0;
        // Stages 1 to 3 are laid end to end: the earlier stages' stored shares plus this stage's
        // progress times its share, e.g. stage 1 with share 0.3 done and stage 2 with share 0.2 at
        // 0.5 give 0.3 + 0.1 = 0.4; every earlier stage from 1 up must already have reported,
        // since its share is looked up by key. Stage 4 and above give the overall fraction
        // directly.
        if (progressType < 4 )
        {
            // Only a stage's first share is stored and used when it counts as an earlier stage;
            // this call still uses the passed share for its own stage.
            if (!_typeProgressPercent.ContainsKey(progressType))
            {
                _typeProgressPercent.Add(progressType, maxProgressPercent);
            }
            for (int i=1; i<= progressType; ++i)
            {
                if (i < progressType)
                {
                    newProgressNum += _typeProgressPercent[i];
                }
                else
                {
                    newProgressNum += progressNum * maxProgressPercent;
                }
            }
        }
        else
        {
            newProgressNum = progressNum;
        }
        if (newProgressNum > 1)
        {
            newProgressNum = 1;
        }

        // A pre-ready report of stage 4 or higher restarts the bar from 0 before raising the
        // pre-ready goal; any other report only ever raises a goal, so a lower value is ignored.
        if (isPreReady)
        {
            if (progressType >= 4)
            {
                _curProgress = 0;
                _targetProgress = 0;
                _preReadyProgress = 0;
            }

            if (newProgressNum > _preReadyProgress)
            {
                _preReadyProgress = newProgressNum;
            }
        }
        else
        {
            if (newProgressNum > _targetProgress)
            {
                _targetProgress = newProgressNum;
            }
        }
    }
}
