using UnityEngine;

/// <summary>
/// A television's interference over the screen: Interfere shows it for effectLifeTime seconds,
/// its strength (_Strength) rising over the first smoothTime and falling over the last; then the
/// strength is cleared and the effect is off.
/// </summary>
public class TvInterfereEffect : PostEffectBase
{
	public float effectLifeTime=1f;
	public float smoothTime=0.2f;
	private float _time;

	public void Interfere()
	{
		_time=0f;
		enabled=true;
	}

	void Update()
	{
		_time+=Time.deltaTime;
		if(_time>=effectLifeTime)
		{
			_Material.SetFloat("_Strength",0f);
			enabled=false;
			return;
		}
		_Material.SetFloat("_Strength",Mathf.Clamp01(Mathf.Min(_time,effectLifeTime-_time)/smoothTime));
	}
}
