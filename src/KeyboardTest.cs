/*
 * Keeps a focused text input visible above the on-screen keyboard by shifting a UIAnchor's
 * vertical pixel offset, or by handing the shift to a Lua function set through SetLuaF. Start
 * collects the inputs under targetObject, or under this object when none is set, and makes sure an
 * anchor exists, leaving it disabled until Update first applies an offset. Every tenth frame,
 * Update checks whether one of those inputs has focus, measures the keyboard height (only Android
 * reports one; other platforms give 0), and turns it into how far the keyboard overlaps the
 * label's first recorded position.
 */
using UnityEngine;
using SLua;

public class KeyboardTest : MonoBehaviour {

    UIInput[] inputs;

    public UIAnchor anchor = null;
    public UIAnchor inputAnchor = null;

	private float height;

	float frameCount;

    private LuaFunction luaF = null;

    private float lastHeight = 0f;
    private int textHeight = 0;
    
    public GameObject targetObject = null;

    private bool isNew = false;

    private AndroidJavaClass UnityClass;
    private AndroidJavaObject View;
    private AndroidJavaObject Rct;

    public bool CalTextHeight = true;

    private Vector3 oriV3 = new Vector3(0,0,0);

    void OnDestroy()
    {
        luaF = null;
    }

    public void SetLuaF(LuaFunction fun)
    {
        luaF = fun;
    }

	void Start () 
	{
        GameObject targetObj = this.gameObject;
        if (targetObject != null)
        {
            targetObj = targetObject;
        }

        inputs = targetObj.GetComponentsInChildren<UIInput>();
        
        anchor = this.gameObject.GetComponent<UIAnchor>();
        if (anchor == null)
        {
            anchor = this.gameObject.AddComponent<UIAnchor>();
        }

        anchor.runOnlyOnce = false;
        anchor.enabled = false;
	}

    bool GetIsFcous()
    {
        if (UIInput.selection != null)
        {
            for (int i = 0; i < inputs.Length; i++)
            {
                if (inputs[i] == UIInput.selection)
                {
                    return true;
                }
            }// end for

            return false;
            
        }

        return false;
    }

	// Update is called once per frame
	void Update () 
	{

		// Runs every 10th frame. frameCount is a float and counts exactly only up to 2^24 frames.
		frameCount ++;

		if ((frameCount % 10) != 0)
		{
			return;
		}

        if (anchor == null)
        {
            return;
        }

        if (GetIsFcous())
        {
            float prevHeight = lastHeight;

            Vector3 labelScreenPoint = CameraManager.instance.ui_camera.WorldToScreenPoint(UIInput.selection.label.worldCorners[0]);
            // The label's position is recorded only on the first focused check and kept until
            // focus is lost, so later checks measure against where the label sat before any shift.
            if (!isNew)
            {
                this.oriV3 = labelScreenPoint;
                isNew = true;
            }
            

            if (Application.platform == RuntimePlatform.Android)
            {
                height = AndroidGetKeyboardHeight();

                // Converts from the platform's reported screen height, which
                // AndroidGetKeyboardHeight measures against, to Unity's Screen.height.
                height = height * ((float)Screen.height / (float)PlatformManager.instance.screenHeight);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                height = IOSGetKeyboardHeight();
            }
            else
            {
                this.height = 0;
            }

                // The shift is the overlap between the keyboard top and the label's recorded
                // corner: a label at 300 with a keyboard of 800 gives 500, while a label at 900
                // gives 0 because it already sits above.
                if (this.oriV3.y > this.height)
                {
                    this.height = 0;
                }
                else
                {
                    this.height = System.Math.Abs(this.oriV3.y - this.height);
                }

                // Drops of 50 or less are ignored so the input doesn't move back: from 600, a new
                // 560 (a drop of 40) stays 600, while 500 (a drop of 100) is used.
                if (prevHeight > this.height)
                {
                    float dh = prevHeight - this.height;
                    if (dh <= 50f)
                    {
                        this.height = prevHeight;
                    }
                }


        }
        else
        {
            this.height = 0;
            isNew = false;
        }


        // Without a Lua function, the offset is written straight into the anchor, which is then
        // enabled so it applies the offset; with one, the height and anchor are passed to Lua and
        // the anchor is left as it is.
        if (luaF == null)
        {
            if (this.height != this.anchor.pixelOffset.y)
            {
                if (this.height == 0)
                {
                    this.anchor.pixelOffset.y = 0;
                }

                this.anchor.pixelOffset.y = this.height;

                this.lastHeight = this.height;
            }

            {
                if (this.anchor.enabled == false)
                {
                    this.anchor.enabled = true;
                }
            }
           
        }
        else
        {
            lastHeight = height;
            luaF.call(height, anchor);
        }

        

	}

    public int AndroidGetKeyboardHeight()
    {
        // The player view and a Rect are looked up once and reused on later calls.
        if (this.UnityClass == null)
        {
            UnityClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject unityActivity = UnityClass.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaObject uiObject = unityActivity.Get<AndroidJavaObject>("mUnityPlayer");

            View = uiObject.Call<AndroidJavaObject>("getView");
            Rct = new AndroidJavaObject("android.graphics.Rect");       
        }
        
        View.Call("getWindowVisibleDisplayFrame", Rct);
        int rctVisibleHeight = Rct.Call<int>("height");
                

        // Keyboard height is the screen height minus the visible frame height, e.g. 2340 - 1500 =
        // 840; with CalTextHeight the text view height plus 10 is added, e.g. 840 + 110 = 950. The
        // text view height is fetched and hideBottomUIMenu is called on every call, even with
        // CalTextHeight off.
        int height = PlatformManager.instance.screenHeight - rctVisibleHeight;

        textHeight = AndroidBright.instance.androidCall.CallStatic<int>("GetTextViewHeight");

        textHeight += 10;

        AndroidBright.instance.androidCall.CallStatic("hideBottomUIMenu");    

        if (CalTextHeight)
        {
            return height + textHeight;
        }
        return height;
    }


    public float IOSGetKeyboardHeight()
    {
        // Returns 0, so on iOS, as on other non-Android platforms, a label with a positive screen
        // y gets no shift.
        return 0;
    }



}
