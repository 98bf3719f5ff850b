/*
 * Shows a speech bubble that hides itself after a fixed number of frames. ShowTalk activates the
 * bubble and restarts the count, and Update counts while it is visible.
 */
using UnityEngine;


public class HUDTalk : MonoBehaviour
{
	/**气泡框引用 */
	public UISprite uiBg;
	/**文字信息 */
	public SolreMex.RichLabel richLabel;
	
	/**总时间 (单位：帧)*/
	private int _allTime = 500;
	
	private int _cTime = 0;
	private bool _isShow = false;
	
	private string _msg = string.Empty;
	
	void Awake()
	{
		_isShow = false;
		this.gameObject.SetActive(_isShow);
	}
	
	
	void Start ()
	{
		this.gameObject.SetActive(_isShow);
		richLabel.text = _msg;
	}
	
	void Update ()
	{
		if(_isShow)
		{
		    // After ShowTalk, 500 Updates raise _cTime to 500, and the 501st Update hides the
		    // bubble.
		    if(_cTime >= _allTime)
			{
				 _isShow = false;
				 this.gameObject.SetActive(_isShow);
			}else{
				 _cTime++;
			}	
		}
		
	}
	
	
	public void ShowTalk(string msg)
	{
		_cTime = 0;
		_isShow = true;
		this.gameObject.SetActive(_isShow);
		// Unchanged text is not reassigned; if richLabel is null, Start applies the stored _msg
		// once on first activation.
		if (_msg != msg)
		{
			_msg = msg;
			
			if (null != richLabel)
			{
				richLabel.text = _msg;
			}
		}
	}
}
