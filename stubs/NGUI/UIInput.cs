// Stand-in for the NGUI UI toolkit (not the library itself): a text input. The selected input is
// the one that last got OnSelect(true); no keyboard is read.
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public static UIInput selection;

	public UILabel label;

	void OnSelect(bool isSelected)
	{
		if (isSelected) selection = this;
		else if (selection == this) selection = null;
	}

	/// <summary>The Enter key of the device keyboard: submits the input to its listeners.</summary>
	public void KeyBoardEnter()
	{
		UICamera.Notify(gameObject, "OnSubmit", null);
	}
}
