// Stand-in for the NGUI UI toolkit (not the library itself): a progress bar whose value stays
// between 0 and 1; the thumb is the object that marks it.
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
	public Transform thumb;

	float _value;
	public float value { get { return _value; } set { _value = Mathf.Clamp01(value); } }
}
