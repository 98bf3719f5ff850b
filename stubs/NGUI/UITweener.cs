// Stand-in for the NGUI UI toolkit (not the library itself): the tween base, which runs its factor
// from 0 to 1 (or back) over its duration in unscaled time and hands it to OnUpdate, and
// UIPlayTween, which plays the tweens of its object.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public float duration = 1f;

	float _factor;
	float _direction;

	/// <summary>Plays toward the end (forward) or back toward the start.</summary>
	public void Play(bool forward)
	{
		_direction = forward ? 1f : -1f;
		enabled = true;
	}

	void Update()
	{
		if (_direction == 0f) return;
		_factor = Mathf.Clamp01(_factor + _direction * (duration > 0f ? Time.unscaledDeltaTime / duration : 1f));
		bool finished = _direction > 0f ? _factor >= 1f : _factor <= 0f;
		OnUpdate(_factor, finished);
		if (finished)
		{
			_direction = 0f;
			enabled = false;
		}
	}

	protected abstract void OnUpdate(float factor, bool isFinished);
	public abstract void SetStartToCurrentValue();
	public abstract void SetEndToCurrentValue();
}

public class UIPlayTween : MonoBehaviour
{
	/// <summary>Plays every tween of its object, activating it first.</summary>
	public void Play(bool forward)
	{
		gameObject.SetActive(true);
		foreach (var tw in gameObject.GetComponents<UITweener>()) tw.Play(forward);
	}
}
