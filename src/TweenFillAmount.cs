using UnityEngine;

/// <summary>Tweens the fill amount of the sprite on its object from `from` to `to`.</summary>
public class TweenFillAmount : UITweener
{
	public float from;
	public float to=1f;

	private UISprite _sprite;

	public float value
	{
		get { return sprite.fillAmount; }
		set { sprite.fillAmount=value; }
	}

	private UISprite sprite
	{
		get
		{
			if(_sprite==null)
			{
				_sprite=GetComponent<UISprite>();
			}
			return _sprite;
		}
	}

	protected override void OnUpdate(float factor,bool isFinished)
	{
		value=Mathf.Lerp(from,to,factor);
	}

	public override void SetStartToCurrentValue()
	{
		from=value;
	}

	public override void SetEndToCurrentValue()
	{
		to=value;
	}
}
