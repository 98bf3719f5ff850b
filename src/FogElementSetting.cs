using UnityEngine;

/// <summary>
/// A cloud of the resource map's fog, on the shared update. delayTime seconds on, it clears:
/// mValue, the fog that its material shows (_Value), falls by one a second to 0, and then the
/// cloud is hidden.
/// </summary>
public class FogElementSetting : ThreadMonoBehavior
{
	public float mValue=1f;
	public float delayTime;

	public void CustomUpdate()
	{
		if(delayTime>0f)
		{
			delayTime-=Time.deltaTime;
			return;
		}
		mValue=Mathf.Max(0f,mValue-Time.deltaTime);
		GetComponent<Renderer>().material.SetFloat("_Value",mValue);
		if(mValue==0f)
		{
			gameObject.SetActive(false);
		}
	}
}
