// Stand-in for the NGUI UI toolkit (not the library itself): the listener that turns the event
// messages of an object (OnClick, OnPress, ... as UICamera.Notify sends them) into delegates. The
// on* delegates get the object, the add* ones also the listener's parameter.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void FloatDelegate(GameObject go, float delta);
	public delegate void VectorDelegate(GameObject go, Vector2 delta);
	public delegate void ObjectDelegate(GameObject go, GameObject obj);
	public delegate void KeyCodeDelegate(GameObject go, KeyCode key);
	public delegate void ParamDelegate(GameObject go, object parameter);
	public delegate void ParamBoolDelegate(GameObject go, bool state, object parameter);
	public delegate void ParamFloatDelegate(GameObject go, float delta, object parameter);
	public delegate void ParamVectorDelegate(GameObject go, Vector2 delta, object parameter);
	public delegate void ParamObjectDelegate(GameObject go, GameObject obj, object parameter);
	public delegate void ParamKeyCodeDelegate(GameObject go, KeyCode key, object parameter);

	public object parameter;
	public object delegateObject;

	public VoidDelegate onChange, onSubmit, onClick, onDoubleClick, onDragStart, onDragOver, onDragOut, onDragEnd;
	public BoolDelegate onHover, onPress, onSelect, onTooltip;
	public FloatDelegate onScroll;
	public VectorDelegate onDrag;
	public ObjectDelegate onDrop;
	public KeyCodeDelegate onKey;
	public ParamDelegate addChange, addSubmit, addClick, addDoubleClick, addDragStart, addDragOver, addDragOut, addDragEnd;
	public ParamBoolDelegate addHover, addPress, addSelect, addTooltip;
	public ParamFloatDelegate addScroll;
	public ParamVectorDelegate addDrag;
	public ParamObjectDelegate addDrop;
	public ParamKeyCodeDelegate addKey;

	void OnChange() { onChange?.Invoke(gameObject); addChange?.Invoke(gameObject, parameter); }
	void OnSubmit() { onSubmit?.Invoke(gameObject); addSubmit?.Invoke(gameObject, parameter); }
	void OnClick() { onClick?.Invoke(gameObject); addClick?.Invoke(gameObject, parameter); }
	void OnDoubleClick() { onDoubleClick?.Invoke(gameObject); addDoubleClick?.Invoke(gameObject, parameter); }
	void OnHover(bool isOver) { onHover?.Invoke(gameObject, isOver); addHover?.Invoke(gameObject, isOver, parameter); }
	void OnPress(bool isPressed) { onPress?.Invoke(gameObject, isPressed); addPress?.Invoke(gameObject, isPressed, parameter); }
	void OnSelect(bool selected) { onSelect?.Invoke(gameObject, selected); addSelect?.Invoke(gameObject, selected, parameter); }
	void OnScroll(float delta) { onScroll?.Invoke(gameObject, delta); addScroll?.Invoke(gameObject, delta, parameter); }
	void OnDragStart() { onDragStart?.Invoke(gameObject); addDragStart?.Invoke(gameObject, parameter); }
	void OnDrag(Vector2 delta) { onDrag?.Invoke(gameObject, delta); addDrag?.Invoke(gameObject, delta, parameter); }
	void OnDragOver() { onDragOver?.Invoke(gameObject); addDragOver?.Invoke(gameObject, parameter); }
	void OnDragOut() { onDragOut?.Invoke(gameObject); addDragOut?.Invoke(gameObject, parameter); }
	void OnDragEnd() { onDragEnd?.Invoke(gameObject); addDragEnd?.Invoke(gameObject, parameter); }
	void OnDrop(GameObject go) { onDrop?.Invoke(gameObject, go); addDrop?.Invoke(gameObject, go, parameter); }
	void OnKey(KeyCode key) { onKey?.Invoke(gameObject, key); addKey?.Invoke(gameObject, key, parameter); }
	void OnTooltip(bool show) { onTooltip?.Invoke(gameObject, show); addTooltip?.Invoke(gameObject, show, parameter); }

	/// <summary>The object's listener, added if it has none.</summary>
	public static UIEventListener Get(GameObject go)
	{
		var listener = go.GetComponent<UIEventListener>();
		return listener != null ? listener : go.AddComponent<UIEventListener>();
	}

	/// <summary>The object's listener with the parameter that the add* delegates get.</summary>
	public static UIEventListener Add(GameObject go, object parameter)
	{
		var listener = Get(go);
		listener.parameter = parameter;
		return listener;
	}
}
