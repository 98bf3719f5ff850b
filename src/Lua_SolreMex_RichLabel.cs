/*
 * Binds the RichLabel widget for Lua. It exposes layout queries (GetHeight, GetWidth, GetLineNum,
 * GetOverLastLineWidth), SetWidth and SetTextWithParam for changing size and content, and getter
 * and setter pairs for font, spacing, color, effect, icon and text settings. reg is declared first
 * but only refers to the callbacks by name, so their order in the class does not matter.
 * Registration names UIWidget as the parent type and supplies a constructor. fontHeight and
 * lastLineWidth are the only members exposed without a setter.
 */
using System;
using SLua;
using LuaInterface;
/// <summary>
/// Lua binding for SolreMex.RichLabel. Every callback returns a count of Lua values: the
/// first is always true to signal success, followed by the result if there is one; on any exception
/// the error helper reports it to Lua instead of letting it cross into native code.
/// </summary>
public class Lua_SolreMex_RichLabel : LuaObject {

	static public void reg(IntPtr l) {
		// The Lua name keeps the SolreMex namespace prefix, so scripts reach this type as
		// "SolreMex.RichLabel".
		getTypeTable(l,"SolreMex.RichLabel");
		addMember(l,SetWidth,"SetWidth");
		addMember(l,GetHeight,"GetHeight");
		addMember(l,GetWidth,"GetWidth");
		addMember(l,GetLineNum,"GetLineNum");
		addMember(l,SetTextWithParam,"SetTextWithParam");
		addMember(l,GetOverLastLineWidth,"GetOverLastLineWidth");
		addMember(l,"fontSize",get_fontSize,set_fontSize,true);
		addMember(l,"gap",get_gap,set_gap,true);
		addMember(l,"maxLine",get_maxLine,set_maxLine,true);
		addMember(l,"curWidth",get_curWidth,set_curWidth,true);
		addMember(l,"labelWidget",get_labelWidget,set_labelWidget,true);
		addMember(l,"iconWidget",get_iconWidget,set_iconWidget,true);
		addMember(l,"textColor",get_textColor,set_textColor,true);
		addMember(l,"mEffectStyle",get_mEffectStyle,set_mEffectStyle,true);
		addMember(l,"mEffectColor",get_mEffectColor,set_mEffectColor,true);
		addMember(l,"mFloatSpacingX",get_mFloatSpacingX,set_mFloatSpacingX,true);
		addMember(l,"mFloatSpacingY",get_mFloatSpacingY,set_mFloatSpacingY,true);
		addMember(l,"uiFont",get_uiFont,set_uiFont,true);
		addMember(l,"uiAtlas",get_uiAtlas,set_uiAtlas,true);
		addMember(l,"iconHeight",get_iconHeight,set_iconHeight,true);
		addMember(l,"fontHeight",get_fontHeight,null,true);
		addMember(l,"lastLineWidth",get_lastLineWidth,null,true);
		addMember(l,"text",get_text,set_text,true);
		createTypeMetatable(l,constructor, typeof(SolreMex.RichLabel),typeof(UIWidget));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			SolreMex.RichLabel o;
			// The parameterless constructor is used, and no Lua arguments are read.
			o=new SolreMex.RichLabel();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetWidth(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// The width arrives as an Int32 from index 2. SetWidth returns nothing, so only the
			// success flag is pushed.
			self.SetWidth(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetHeight(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			// GetHeight, GetWidth and GetLineNum take no arguments, and each returns an Int32 that
			// is pushed after the flag.
			System.Int32 v=self.GetHeight();
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetWidth(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.Int32 v=self.GetWidth();
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetLineNum(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.Int32 v=self.GetLineNum();
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetTextWithParam(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Object a2;
			checkType<System.Object>(l,3,out a2);
			// The text comes from index 2 and the parameter from index 3 as a plain object. Any
			// Lua value is accepted for the parameter, and interpreting it is left to
			// SetTextWithParam.
			self.SetTextWithParam(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetOverLastLineWidth(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// The Int32 at index 2 is passed to GetOverLastLineWidth, and the Boolean it returns
			// becomes the second Lua value.
			System.Boolean v=self.GetOverLastLineWidth(a1);
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fontSize(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fontSize);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fontSize(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// fontSize, gap, maxLine and curWidth are each read as Int32 from index 2 before the
			// field is written. If the read throws, the old value stays in place.
			self.fontSize=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gap(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.gap);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gap(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.gap=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maxLine(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxLine);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxLine(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxLine=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_curWidth(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_curWidth(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.curWidth=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_labelWidget(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.labelWidget);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_labelWidget(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// labelWidget and iconWidget are read and written as Int32 values, not as widget
			// objects, so scripts pass numbers for them.
			self.labelWidget=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_iconWidget(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.iconWidget);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_iconWidget(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.iconWidget=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_textColor(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.textColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_textColor(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			// UnityEngine.Color is a struct. Changing a channel on a color obtained through
			// get_textColor does not alter the label until it is written back through this setter.
			// The same holds for mEffectColor.
			self.textColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_mEffectStyle(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mEffectStyle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_mEffectStyle(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// mEffectStyle is exchanged as a plain Int32, so scripts pass the numeric style rather
			// than a named value.
			self.mEffectStyle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_mEffectColor(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mEffectColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_mEffectColor(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.mEffectColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_mFloatSpacingX(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mFloatSpacingX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_mFloatSpacingX(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.Single v;
			// Both spacing fields are Single, so a Lua number is narrowed to float when it is
			// read. For example, 0.1 is stored as the nearest float, not exactly 0.1.
			checkType(l,2,out v);
			self.mFloatSpacingX=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_mFloatSpacingY(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mFloatSpacingY);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_mFloatSpacingY(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.mFloatSpacingY=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_uiFont(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.uiFont);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_uiFont(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			UIFont v;
			// uiFont and uiAtlas are read with the generic checkType for their own types. As with
			// the other setters, the field is only assigned after the read returns.
			checkType<UIFont>(l,2,out v);
			self.uiFont=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_uiAtlas(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.uiAtlas);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_uiAtlas(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			UIAtlas v;
			checkType<UIAtlas>(l,2,out v);
			self.uiAtlas=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_iconHeight(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.iconHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_iconHeight(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// iconHeight is read as an Int32, like the other size fields.
			self.iconHeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fontHeight(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			// fontHeight and lastLineWidth are only pushed, and the type of each field picks the
			// pushValue overload.
			pushValue(l,self.fontHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lastLineWidth(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.lastLineWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_text(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			pushValue(l,true);
			// get_text pushes the current string exactly as the text member returns it.
			pushValue(l,self.text);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_text(IntPtr l) {
		try {
			SolreMex.RichLabel self=(SolreMex.RichLabel)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigning text replaces the whole string directly. SetTextWithParam is the path that
			// also passes a parameter.
			self.text=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
