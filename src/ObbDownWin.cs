/*
 * Shows the progress of a resource download run by ObbHttpManager. Each frame, Update reads the
 * manager's state and fills the bar, a percentage-and-speed label, a downloaded-versus-total size
 * label with an estimated time left, and an error label on failure. When the manager reports
 * success, the flag is cleared and the game is restarted once; ShowWin and CloseWin activate and
 * destroy the window's object.
 */
using UnityEngine;

public class ObbDownWin : MonoBehaviour {
    /// <summary>
    /// logo
    /// </summary>
    public UISprite LogoSprite;
    /// <summary>
    /// 进度条
    /// </summary>
    public UIProgressBar ProgressBar;
    /// <summary>
    /// 进度
    /// </summary>
    public UILabel DescLabel1;
    /// <summary>
    /// 提示语
    /// </summary>
    public UILabel DescLabel2;

    /// <summary>
    /// 下载文件大小和已下载文件大小
    /// </summary>
    public UILabel DescLabel3;

    /// <summary>
    /// 下载提示
    /// </summary>
    public UILabel DescLabel4;

    int frames = 0;
    float timeleft;
    int speed = 0;
    float progress = 0f;
    bool _init = false;
    void Awake()
    {
        _init = true;
    }

    // Use this for initialization
    void Start () 
    {
        LogoSprite.spriteName = "primalwars";
        DescLabel4.text = "Downloading resources. Please wait.";
    }
	
	// Update is called once per frame
	void Update () 
    {
        if (!_init) return;

        timeleft -= Time.unscaledDeltaTime;
        frames++;
        //每隔30帧更新一次数据
        if (frames >= 30)
        {
            frames = 0;
            // Percent and speed are sampled only every 30 frames, so both show 0 until the 30th
            // frame; the percent is stored as a whole number from 0 to 100 in a float, so the bar
            // divides by 100 and the label shows no fraction.
            progress = (int)(ObbHttpManager.instance.progress * 100f);
            speed = ObbHttpManager.instance.speed;
        }

        if (ObbHttpManager.instance.size > 0)
        {
            // Sizes are shown in whole megabytes, truncated; e.g. 40% of 524288000 bytes shows
            // 200MB / 500MB.
            string curSize = (int)(((progress / 100) * ObbHttpManager.instance.size) / 1024 / 1024) + "MB";
            
            string maxSize = (ObbHttpManager.instance.size / 1024 / 1024) + "MB";
            string showTxt = string.Empty + curSize + " / " + maxSize;

            if (!ObbHttpManager.instance.exitGame && speed > 0)
            {
                double sizeBytes = System.Convert.ToDouble(ObbHttpManager.instance.size);
                // Remaining bytes divided by 1024 and then by the speed give seconds, treating
                // speed as KB per second: 60% of 524288000 bytes left is 307200 KB, which at 1024
                // KB/s is 300 seconds, shown as 00:05:00.
                double sizeTmp = sizeBytes - (progress * sizeBytes) / 100;
                sizeTmp = sizeTmp / 1024 / speed;
                int sec = (int)System.Math.Floor(sizeTmp);

                // No time is added when under a second remains, when the manager is exiting, or
                // before a speed is known.
                if (sec > 0)
                {
                    System.TimeSpan ts = new System.TimeSpan(0, 0, sec);

                    string _howLong_hours = "00";
                    string _howLong_minutes = "00";
                    string _howLong_seconds = "00";
                    // Each part stays 00 when zero and pads single digits with a leading 0.
                    if (ts.Hours > 0)
                    {
                        if (ts.Hours > 0 && ts.Hours < 10)
                        {
                            _howLong_hours = "0" + ts.Hours;
                        }
                        else
                        {
                            _howLong_hours = ts.Hours + "";
                        }

                    }

                    if (ts.Minutes > 0)
                    {
                        if (ts.Minutes > 0 && ts.Minutes < 10)
                        {
                            _howLong_minutes = "0" + ts.Minutes;
                        }
                        else
                        {
                            _howLong_minutes = ts.Minutes + "";
                        }
                    }
                    if (ts.Seconds > 0)
                    {
                        if (ts.Seconds > 0 && ts.Seconds < 10)
                        {
                            _howLong_seconds = "0" + ts.Seconds;
                        }
                        else
                        {
                            _howLong_seconds = ts.Seconds + "";
                        }
                    }

                    string needTimeTxt = "Time remaining: " + _howLong_hours + ":" + _howLong_minutes + ":" + _howLong_seconds;

                    showTxt = showTxt+"     ("+ needTimeTxt +")";
                }

            }

            DescLabel3.text = showTxt;
        }
        else
        {
            DescLabel3.text = string.Empty;
        }

        ProgressBar.value = progress/100;
        DescLabel1.text = progress + "%" + "(" + speed + "kb/s" + ")";

        if (ObbHttpManager.instance.loadSuccess)
        {
            // Clearing the flag first keeps the restart from being requested again on later
            // frames.
            ObbHttpManager.instance.loadSuccess = false;
            GameManager.instance.DllUpdateRestartGame();
        }

        if (ObbHttpManager.instance.loadFail)
        {
            // The error stays shown and is rewritten every frame while the failure flag is set.
            DescLabel2.text = ObbHttpManager.instance.errorString;
        }
	}

    public void ShowWin()
    {
        this.gameObject.SetActive(true);
    }

    public void CloseWin()
    {
        // Hides the object, then destroys it, which Unity carries out at the end of the frame.
        if(this.gameObject != null)
        {
            this.gameObject.SetActive(false);
            Destroy(this.gameObject);
        }
        
    }
}
