using UnityEngine;

/// <summary>
/// A water wave over the screen: Wave starts a ring at a point that grows waveSpeed (screen
/// heights) a second, for waveLifeTime seconds (unscaled with isIgnoreTimeScale); then its
/// shader values are cleared and the effect is off.
/// </summary>
public class WaterWaveEffect : PostEffectBase
{
	public float waveLifeTime=1f;
	public bool isIgnoreTimeScale;
	public float distanceFactor=60f;
	public float timeFactor=-30f;
	public float totalFactor=1f;
	public float waveWidth=0.3f;
	public float waveSpeed=0.3f;
	private float _waveTime;

	/// <summary> The point is in screen pixels, or in the world as the main camera sees it (isWorldPos). </summary>
	public void Wave(Vector3 pos,bool isWorldPos)
	{
		if(isWorldPos)
		{
			pos=CameraManager.instance.main_camera.WorldToScreenPoint(pos);
		}
		_Material.SetVector("_startPos",new Vector4(pos.x/Screen.width,pos.y/Screen.height,0f,0f));
		_waveTime=0f;
		enabled=true;
	}

	void Update()
	{
		_waveTime+=isIgnoreTimeScale?Time.unscaledDeltaTime:Time.deltaTime;
		if(_waveTime>=waveLifeTime)
		{
			_Material.SetFloat("_totalFactor",0f);
			_Material.SetFloat("_curWaveDis",0f);
			enabled=false;
			return;
		}
		_Material.SetFloat("_distanceFactor",distanceFactor);
		_Material.SetFloat("_timeFactor",timeFactor);
		_Material.SetFloat("_totalFactor",totalFactor);
		_Material.SetFloat("_waveWidth",waveWidth);
		_Material.SetFloat("_curWaveDis",_waveTime*waveSpeed);
	}
}
