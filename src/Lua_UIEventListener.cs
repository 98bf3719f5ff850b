/// <summary>
/// Exposes the UIEventListener component to Lua through SLua: each static callback reads its
/// arguments from the Lua stack at l, acts on a UIEventListener, and pushes its results back. Stack
/// slot 1 holds the target: a GameObject for the static Get_s and Add_s, and the listener itself
/// for members. Slot 2 holds the incoming value. Every success path pushes true first, then any
/// result, and returns how many values it pushed; an exception is instead handed to
/// SLua.LuaObject.error. The event setters turn a Lua value into a delegate and replace, extend or
/// shrink the listener's field, and reg binds every callback under the name UIEventListener.
/// </summary>
public class Lua_UIEventListener : SLua.LuaObject {
	public Lua_UIEventListener () {}
	/// <summary>
	/// The attribute lets the method be called back from native Lua code as a LuaCSFunction, which
	/// ahead-of-time builds such as IL2CPP need. Every callback in the class carries it except reg,
	/// which is called from managed code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Get_s (System.IntPtr l) {
		try {
			UnityEngine.GameObject a;
			// For a Lua call UIEventListener.Get_s(go), go sits at slot 1 and is converted here; a
			// value that is not a GameObject makes checkType throw, and the catch below reports
			// it.
			SLua.LuaObject.checkType<UnityEngine.GameObject>(l, 1, out a);
			// Whatever UIEventListener.Get returns for the GameObject is pushed unchanged; any
			// lookup or creation happens inside that call, not here.
			UIEventListener o = UIEventListener.Get(a);
			// The leading true is the success flag that Lua code receives as its first result, and
			// the listener follows it, which is why the method returns 2.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch (System.Exception e) {
			// Exceptions from argument checks or from Get end up here. SLua.LuaObject.error raises
			// them on the Lua side, and its return value becomes this callback's result count, so
			// no partial results are returned.
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Add_s (System.IntPtr l) {
		try {
			UnityEngine.GameObject a;
			SLua.LuaObject.checkType<UnityEngine.GameObject>(l, 1, out a);
			System.Object b;
			// Slot 2 is read as System.Object, so any Lua value SLua can convert to an object is
			// accepted and passed straight to UIEventListener.Add without further checks.
			SLua.LuaObject.checkType<System.Object>(l, 2, out b);
			// Add receives both the GameObject and the untyped value; what it attaches and returns
			// is decided inside that call, and the result is pushed exactly like Get_s.
			UIEventListener o = UIEventListener.Add(a, b);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Getter for the parameter field, which holds an untyped object that Lua can read and write
	/// through this getter and set_parameter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_parameter (System.IntPtr l) {
		try {
			// checkSelf resolves the receiver at slot 1, and the cast throws if that object is not
			// a UIEventListener; the catch below turns this into a Lua error.
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// The field is pushed as-is after the success flag, giving Lua two results: true and
			// the value.
			SLua.LuaObject.pushValue(l,self.parameter);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Setter paired with get_parameter; Lua code writing listener.parameter = x lands here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_parameter (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			System.Object v;
			// The new value is at slot 2 because slot 1 holds the receiver, and it is stored
			// untyped.
			SLua.LuaObject.checkType<System.Object>(l, 2,out v);
			self.parameter=v;
			SLua.LuaObject.pushValue(l,true);
			// Setters push only the success flag, so they return 1 rather than 2.
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_delegateObject (System.IntPtr l) {
		try {
			// Same receiver check as the other members, so a wrong receiver fails before the field
			// is read.
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// delegateObject is returned as its stored object with no conversion beyond what
			// pushValue does for System.Object.
			SLua.LuaObject.pushValue(l,self.delegateObject);
			return 2;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_delegateObject (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			System.Object v;
			SLua.LuaObject.checkType<System.Object>(l, 2,out v);
			// Assignment replaces the old reference outright; there is no add or remove mode here,
			// unlike the delegate setters below.
			self.delegateObject=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// First of the event setters, which all share this shape and differ only in delegate type and
	/// field. Fields named on… and add… come in pairs, and each add… field uses the Param-prefixed
	/// variant of its partner's delegate type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onChange (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.VoidDelegate v;
			// checkDelegate converts the Lua value at slot 2 into a VoidDelegate and returns an
			// operation code. With 0 the field is replaced, with 1 v is appended to the invocation
			// list, and with 2 v is removed. For example, if onChange holds handler A, op 1 yields
			// A then v, and a later op 2 with the same v leaves only A.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onChange=v;
			else if(op==1) self.onChange+=v;
			else if(op==2) self.onChange-=v;
			// A code other than 0, 1 or 2 matches no branch, so the field is left untouched while
			// true is still pushed.
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addChange (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamDelegate v;
			// Same op-code handling as set_onChange, but the Lua value is converted into a
			// ParamDelegate, matching the addChange field's type.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addChange=v;
			else if(op==1) self.addChange+=v;
			else if(op==2) self.addChange-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onSubmit (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.VoidDelegate v;
			// onSubmit takes a VoidDelegate, so the conversion at slot 2 uses the same delegate
			// type as onChange.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onSubmit=v;
			else if(op==1) self.onSubmit+=v;
			else if(op==2) self.onSubmit-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addSubmit (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamDelegate v;
			// addSubmit mirrors onSubmit with a ParamDelegate; replacing with op 0 discards every
			// handler previously combined into the field.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addSubmit=v;
			else if(op==1) self.addSubmit+=v;
			else if(op==2) self.addSubmit-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onClick (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.VoidDelegate v;
			// onClick follows the VoidDelegate pattern; removing a handler that was never added is
			// a no-op under C# delegate subtraction, so op 2 with an unknown v still succeeds.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onClick=v;
			else if(op==1) self.onClick+=v;
			else if(op==2) self.onClick-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addClick (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamDelegate v;
			// addClick uses ParamDelegate, so both halves of the click pair can be set
			// independently from Lua.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addClick=v;
			else if(op==1) self.addClick+=v;
			else if(op==2) self.addClick-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onDoubleClick (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.VoidDelegate v;
			// onDoubleClick is handled exactly like onClick, with its own field and VoidDelegate
			// conversion.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onDoubleClick=v;
			else if(op==1) self.onDoubleClick+=v;
			else if(op==2) self.onDoubleClick-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addDoubleClick (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamDelegate v;
			// addDoubleClick takes a ParamDelegate; as with the other add… setters, op 1 preserves
			// existing handlers and appends v.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addDoubleClick=v;
			else if(op==1) self.addDoubleClick+=v;
			else if(op==2) self.addDoubleClick-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// First setter with a BoolDelegate; the Lua function is converted to that signature, so a
	/// value that checkDelegate cannot convert throws and is reported by the catch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onHover (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.BoolDelegate v;
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onHover=v;
			else if(op==1) self.onHover+=v;
			else if(op==2) self.onHover-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addHover (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamBoolDelegate v;
			// addHover pairs BoolDelegate with ParamBoolDelegate, following the on…/add… naming
			// rule.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addHover=v;
			else if(op==1) self.addHover+=v;
			else if(op==2) self.addHover-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onPress (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.BoolDelegate v;
			// onPress uses BoolDelegate, the same type as onHover, so the same Lua function shape
			// fits both.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onPress=v;
			else if(op==1) self.onPress+=v;
			else if(op==2) self.onPress-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addPress (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamBoolDelegate v;
			// addPress converts to ParamBoolDelegate; op 2 removes only a matching v and keeps the
			// rest of the invocation list.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addPress=v;
			else if(op==1) self.addPress+=v;
			else if(op==2) self.addPress-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onSelect (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.BoolDelegate v;
			// onSelect is another BoolDelegate field, updated with the same three-way op switch.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onSelect=v;
			else if(op==1) self.onSelect+=v;
			else if(op==2) self.onSelect-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addSelect (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamBoolDelegate v;
			// addSelect takes a ParamBoolDelegate and otherwise behaves like addPress.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addSelect=v;
			else if(op==1) self.addSelect+=v;
			else if(op==2) self.addSelect-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onScroll (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.FloatDelegate v;
			// onScroll takes a FloatDelegate, so the Lua value is converted to that type rather
			// than to a void or bool form.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onScroll=v;
			else if(op==1) self.onScroll+=v;
			else if(op==2) self.onScroll-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addScroll (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamFloatDelegate v;
			// addScroll pairs FloatDelegate with ParamFloatDelegate.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addScroll=v;
			else if(op==1) self.addScroll+=v;
			else if(op==2) self.addScroll-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onDragStart (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.VoidDelegate v;
			// onDragStart returns to VoidDelegate, like onClick.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onDragStart=v;
			else if(op==1) self.onDragStart+=v;
			else if(op==2) self.onDragStart-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addDragStart (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamDelegate v;
			// addDragStart uses ParamDelegate, the same type as addClick.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addDragStart=v;
			else if(op==1) self.addDragStart+=v;
			else if(op==2) self.addDragStart-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onDrag (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.VectorDelegate v;
			// onDrag is the only setter converting to VectorDelegate; its partner addDrag uses
			// ParamVectorDelegate.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onDrag=v;
			else if(op==1) self.onDrag+=v;
			else if(op==2) self.onDrag-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addDrag (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamVectorDelegate v;
			// Same op-code switch as above, applied to the addDrag field with a
			// ParamVectorDelegate.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addDrag=v;
			else if(op==1) self.addDrag+=v;
			else if(op==2) self.addDrag-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onDragOver (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.VoidDelegate v;
			// onDragOver is a VoidDelegate field, handled like onDragStart.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onDragOver=v;
			else if(op==1) self.onDragOver+=v;
			else if(op==2) self.onDragOver-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addDragOver (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamDelegate v;
			// addDragOver uses ParamDelegate, and op 0 with it overwrites any handlers already
			// combined into addDragOver.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addDragOver=v;
			else if(op==1) self.addDragOver+=v;
			else if(op==2) self.addDragOver-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onDragOut (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.VoidDelegate v;
			// onDragOut follows the VoidDelegate pattern with its own field.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onDragOut=v;
			else if(op==1) self.onDragOut+=v;
			else if(op==2) self.onDragOut-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addDragOut (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamDelegate v;
			// addDragOut uses ParamDelegate, like the other drag add… fields except addDrag.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addDragOut=v;
			else if(op==1) self.addDragOut+=v;
			else if(op==2) self.addDragOut-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onDragEnd (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.VoidDelegate v;
			// onDragEnd completes the drag group and is converted to VoidDelegate.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onDragEnd=v;
			else if(op==1) self.onDragEnd+=v;
			else if(op==2) self.onDragEnd-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addDragEnd (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamDelegate v;
			// addDragEnd uses ParamDelegate; the pushed true reports only that no exception
			// occurred, not which branch ran.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addDragEnd=v;
			else if(op==1) self.addDragEnd+=v;
			else if(op==2) self.addDragEnd-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onDrop (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ObjectDelegate v;
			// onDrop converts the Lua value into an ObjectDelegate.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onDrop=v;
			else if(op==1) self.onDrop+=v;
			else if(op==2) self.onDrop-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addDrop (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamObjectDelegate v;
			// addDrop pairs ObjectDelegate with ParamObjectDelegate.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addDrop=v;
			else if(op==1) self.addDrop+=v;
			else if(op==2) self.addDrop-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onKey (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.KeyCodeDelegate v;
			// onKey converts to KeyCodeDelegate, so Lua handlers assigned here must match that
			// delegate's signature.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onKey=v;
			else if(op==1) self.onKey+=v;
			else if(op==2) self.onKey-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addKey (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamKeyCodeDelegate v;
			// addKey uses ParamKeyCodeDelegate and the same replace, add and remove codes.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addKey=v;
			else if(op==1) self.addKey+=v;
			else if(op==2) self.addKey-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_onTooltip (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.BoolDelegate v;
			// onTooltip shares BoolDelegate with onHover, onPress and onSelect.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.onTooltip=v;
			else if(op==1) self.onTooltip+=v;
			else if(op==2) self.onTooltip-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_addTooltip (System.IntPtr l) {
		try {
			UIEventListener self = (UIEventListener)SLua.LuaObject.checkSelf(l);
			UIEventListener.ParamBoolDelegate v;
			// addTooltip uses ParamBoolDelegate and is the last setter registered in reg.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if (op==0) self.addTooltip=v;
			else if(op==1) self.addTooltip+=v;
			else if(op==2) self.addTooltip-=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch (System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// Registers every callback above with the Lua state. It must run before Lua code refers to
	/// UIEventListener, since the names below exist only after these calls.
	/// </summary>
	static public void reg (System.IntPtr l) {
		// getTypeTable opens the table for the Lua name UIEventListener, and the following
		// addMember calls attach to it until createTypeMetatable finishes the type.
		SLua.LuaObject.getTypeTable(l,"UIEventListener");
		// Static functions are registered under their C# names, so Lua calls them as Get_s and
		// Add_s.
		SLua.LuaObject.addMember(l,Get_s,"Get_s");
		SLua.LuaObject.addMember(l,Add_s,"Add_s");
		// parameter and delegateObject are the only members registered with both a getter and a
		// setter.
		SLua.LuaObject.addMember(l,"parameter",get_parameter,set_parameter,true);
		SLua.LuaObject.addMember(l,"delegateObject",get_delegateObject,set_delegateObject,true);
		// Every event member from here on is registered with a null getter, so Lua can assign
		// these fields through the setters, but no getter is bound for them here.
		SLua.LuaObject.addMember(l,"onChange",null,set_onChange,true);
		SLua.LuaObject.addMember(l,"addChange",null,set_addChange,true);
		SLua.LuaObject.addMember(l,"onSubmit",null,set_onSubmit,true);
		SLua.LuaObject.addMember(l,"addSubmit",null,set_addSubmit,true);
		SLua.LuaObject.addMember(l,"onClick",null,set_onClick,true);
		SLua.LuaObject.addMember(l,"addClick",null,set_addClick,true);
		SLua.LuaObject.addMember(l,"onDoubleClick",null,set_onDoubleClick,true);
		SLua.LuaObject.addMember(l,"addDoubleClick",null,set_addDoubleClick,true);
		SLua.LuaObject.addMember(l,"onHover",null,set_onHover,true);
		SLua.LuaObject.addMember(l,"addHover",null,set_addHover,true);
		SLua.LuaObject.addMember(l,"onPress",null,set_onPress,true);
		SLua.LuaObject.addMember(l,"addPress",null,set_addPress,true);
		SLua.LuaObject.addMember(l,"onSelect",null,set_onSelect,true);
		SLua.LuaObject.addMember(l,"addSelect",null,set_addSelect,true);
		SLua.LuaObject.addMember(l,"onScroll",null,set_onScroll,true);
		SLua.LuaObject.addMember(l,"addScroll",null,set_addScroll,true);
		SLua.LuaObject.addMember(l,"onDragStart",null,set_onDragStart,true);
		SLua.LuaObject.addMember(l,"addDragStart",null,set_addDragStart,true);
		SLua.LuaObject.addMember(l,"onDrag",null,set_onDrag,true);
		SLua.LuaObject.addMember(l,"addDrag",null,set_addDrag,true);
		SLua.LuaObject.addMember(l,"onDragOver",null,set_onDragOver,true);
		SLua.LuaObject.addMember(l,"addDragOver",null,set_addDragOver,true);
		SLua.LuaObject.addMember(l,"onDragOut",null,set_onDragOut,true);
		SLua.LuaObject.addMember(l,"addDragOut",null,set_addDragOut,true);
		SLua.LuaObject.addMember(l,"onDragEnd",null,set_onDragEnd,true);
		SLua.LuaObject.addMember(l,"addDragEnd",null,set_addDragEnd,true);
		SLua.LuaObject.addMember(l,"onDrop",null,set_onDrop,true);
		SLua.LuaObject.addMember(l,"addDrop",null,set_addDrop,true);
		SLua.LuaObject.addMember(l,"onKey",null,set_onKey,true);
		SLua.LuaObject.addMember(l,"addKey",null,set_addKey,true);
		SLua.LuaObject.addMember(l,"onTooltip",null,set_onTooltip,true);
		SLua.LuaObject.addMember(l,"addTooltip",null,set_addTooltip,true);
		// The type is tied to UIEventListener with MonoBehaviour passed as the base type, so
		// members registered for MonoBehaviour are expected to resolve through it.
		SLua.LuaObject.createTypeMetatable(l,null, typeof(UIEventListener),typeof(UnityEngine.MonoBehaviour));
	}
}
