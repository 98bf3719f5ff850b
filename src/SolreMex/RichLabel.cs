/*
 * Turns its text into an ordered list of parts, caches that list and rebuilds its children from it
 * whenever the text, the parameter or the width changes. Layout lets the manager fill in
 * #key:value# parts, then takes the map from the shared cache or runs Parse. Parse wraps lines by
 * summing character widths and marks each line start on a part. Build makes a label or sprite for
 * each part and starts a row at each mark, stopping at maxLine.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

namespace SolreMex
{
	/// <summary>
	/// 富文本: lays out its text (markup in RichLabelManager) as child labels and icons, line by line
	/// within curWidth, from its top-left corner down; a line is as high as its highest part, lines
	/// gap apart. The laid-out parts are cached per string and width.
	/// </summary>
	public class RichLabel : UIWidget
	{
		public int fontSize=20;
		public int gap=0;
		/// <summary> Lines shown at most; 0 for all. </summary>
		public int maxLine=0;
		public int curWidth=200;
		/// <summary> The depths of the text parts and of the icons. </summary>
		public int labelWidget=0;
		public int iconWidget=0;
		public Color textColor=Color.white;
		public int mEffectStyle=0;
		public Color mEffectColor=Color.black;
		public float mFloatSpacingX=0;
		public float mFloatSpacingY=0;
		public UIFont uiFont;
		public UIAtlas uiAtlas;
		/// <summary>
		/// Icons are square: iconHeight is both their size and the width they take in a line.
		/// </summary>
		public int iconHeight=20;

		public int fontHeight { get { return fontSize; } }
		/// <summary>
		/// Width of the last row Build finished, rounded up.
		/// </summary>
		public int lastLineWidth { get; private set; }

		private string _text="";
		private object _param;
		private List<GameObject> _items=new List<GameObject>();
		private int _width;
		private int _height;
		private int _lineNum;

		public string text
		{
			get { return _text; }
			set
			{
				_text=value ?? "";
				Layout();
			}
		}

		/// <summary> The text with the parameter that its translated parts and link handlers get. </summary>
		public void SetTextWithParam(string str,object param)
		{
			_param=param;
			// _param is set first because the setter lays out at once, and TransString needs it.
			text=str;
		}

		public void SetWidth(int width)
		{
			curWidth=width;
			Layout();
		}

		public int GetWidth() { return _width; }
		public int GetHeight() { return _height; }
		public int GetLineNum() { return _lineNum; }

		/// <summary> Whether a part w wide no longer fits after the last line. </summary>
		public bool GetOverLastLineWidth(int w)
		{
			return lastLineWidth+w>curWidth;
		}

		private float CharWidth(char c)
		{
			return UIFont.GetCharWidth(c,fontSize)+mFloatSpacingX;
		}

		private void Layout()
		{
			RichLabelManager manager=RichLabelManager.intance;
			string str=manager.TransString(_text,_param);
			// Colour, gap and maxLine stay out of the key because Build applies them, so labels
			// that differ only in these share one parsed map; the manager adds curWidth to the
			// key.
			string key=fontSize+","+mFloatSpacingX+","+iconHeight+"|"+str;
			Hashtable map=manager.GetStringMapFromCache(key,curWidth);
			if(map==null)
			{
				map=Parse(str);
				manager.AddStringToCache(key,map,curWidth);
			}
			Build(map);
		}

		/// <summary>
		/// The parts in order (0, 1, ...): RichColorTextVO and RichLinkTextVO of text, each within a
		/// line, and icon names; isNewLine starts a line before a part (an empty text part before an icon).
		/// </summary>
		private Hashtable Parse(string str)
		{
			// Written "\n" and <br> become real newlines, so Run handles every break.
			str=RichLabelManager.brReg.Replace(RichLabelManager.nReg.Replace(str,"\n"),"\n");
			Hashtable map=new Hashtable();
			Stack<string> colors=new Stack<string>();
			float x=0;
			bool newLine=false;
			// An icon is a bare string and cannot carry isNewLine, so a pending break puts an
			// empty text part in front of it to carry the mark.
			void Add(object part)
			{
				if(newLine && part is string)
				{
					Add(new RichColorTextVO());
				}
				if(part is RichColorTextVO)
				{
					((RichColorTextVO)part).isNewLine=newLine;
				}
				else if(part is RichLinkTextVO)
				{
					((RichLinkTextVO)part).isNewLine=newLine;
				}
				newLine=false;
				map[map.Count]=part;
			}
			// A second break while one is pending, as in "a\n\nb", adds an empty part so that the
			// blank row still counts as a line in Build.
			void Break()
			{
				if(newLine)
				{
					Add(new RichColorTextVO());
				}
				newLine=true;
				x=0;
			}
			void Piece(string content,string color,RichLinkTextVO link)
			{
				if(content.Length==0)
				{
					return;
				}
				if(link==null)
				{
					Add(new RichColorTextVO{content=content,color=color});
				}
				else
				{
					Add(new RichLinkTextVO{linkId=link.linkId,source=link.source,content=content,color=color});
				}
			}
			void Run(string content,string color,RichLinkTextVO link)
			{
				int start=0;
				for(int i=0;i<content.Length;i++)
				{
					if(content[i]=='\n')
					{
						Piece(content.Substring(start,i-start),color,link);
						Break();
						start=i+1;
						continue;
					}
					float w=CharWidth(content[i]);
					// x>0 keeps a character wider than curWidth on an empty line instead of
					// breaking on it. With curWidth 100 and 30-wide characters, x runs 0, 30, 60,
					// 90; the fourth character gives 120>100, so three characters stay and the
					// fourth opens the next line at x=30.
					if(x+w>curWidth && x>0)
					{
						Piece(content.Substring(start,i-start),color,link);
						Break();
						start=i;
					}
					x+=w;
				}
				Piece(content.Substring(start),color,link);
			}
			RichLabelManager manager=RichLabelManager.intance;
			Regex[] regs={RichLabelManager.linkReg,RichLabelManager.colorReg,RichLabelManager.colorEndReg,RichLabelManager.emojReg};
			int pos=0;
			while(pos<str.Length)
			{
				Match next=null;
				Regex kind=null;
				foreach(Regex reg in regs)
				{
					// The earliest match among the four wins; on an equal index the regex earlier
					// in regs keeps it, since the test is strict.
					Match m=reg.Match(str,pos);
					if(m.Success && (next==null || m.Index<next.Index))
					{
						next=m;
						kind=reg;
					}
				}
				string color=colors.Count>0 ? colors.Peek() : "";
				// NGUI codes that the loop does not handle, such as [b] or eight-digit colours,
				// are stripped here and never reach the labels.
				Run(manager.FormatNguiCode(str.Substring(pos,(next==null ? str.Length : next.Index)-pos)),color,null);
				if(next==null)
				{
					break;
				}
				pos=next.Index+next.Length;
				if(kind==RichLabelManager.linkReg)
				{
					// A link takes the first [rrggbb] inside its text, else the colour around it,
					// and its text wraps like plain text, each piece keeping the source and id.
					Match c=RichLabelManager.colorReg.Match(next.Groups[3].Value);
					Run(manager.FormatNguiCode(next.Groups[3].Value),c.Success ? c.Groups[1].Value : color,new RichLinkTextVO{source=next.Groups[1].Value,linkId=next.Groups[2].Value});
				}
				else if(kind==RichLabelManager.colorReg)
				{
					colors.Push(next.Groups[1].Value);
				}
				else if(kind==RichLabelManager.colorEndReg)
				{
					// An unmatched [-] is ignored instead of popping an empty stack.
					if(colors.Count>0)
					{
						colors.Pop();
					}
				}
				else
				{
					if(x+iconHeight>curWidth && x>0)
					{
						Break();
					}
					Add(next.Groups[1].Value);
					x+=iconHeight;
				}
			}
			// Text that ends in a break gets a final empty part, so that row is counted.
			if(newLine)
			{
				Add(new RichColorTextVO());
			}
			return map;
		}

		/// <summary> Makes the children of the parts, up to maxLine lines. </summary>
		private void Build(Hashtable map)
		{
			foreach(GameObject go in _items)
			{
				// The previous layout's children are destroyed at once so they do not overlap the
				// new ones.
				DestroyImmediate(go);
			}
			_items.Clear();
			_width=_height=_lineNum=lastLineWidth=0;
			RichLabelManager manager=RichLabelManager.intance;
			List<UIWidget> line=new List<UIWidget>();
			float x=0;
			float y=0;
			float lineHeight=fontHeight;
			void Flush()
			{
				foreach(UIWidget w in line)
				{
					// Rows run downward from the top, and each part's y is the middle of its row,
					// using the row height that is known only once all its parts are in.
					w.transform.localPosition=new Vector3(w.transform.localPosition.x,-(y+lineHeight*0.5f),0);
				}
				lastLineWidth=Mathf.CeilToInt(x);
				_width=Mathf.Max(_width,lastLineWidth);
				_height=Mathf.CeilToInt(y+lineHeight);
				_lineNum++;
				// _height stops at the row's bottom, and gap is added only before the next row:
				// two 20-high rows with gap 5 give a _height of 45.
				y+=lineHeight+gap;
				x=0;
				lineHeight=fontHeight;
				line.Clear();
			}
			ArrayList keys=new ArrayList(map.Keys);
			// A Hashtable has no order, so Parse's integer keys are sorted before the parts are
			// placed.
			keys.Sort(new RichKeyCompare());
			foreach(object key in keys)
			{
				object part=map[key];
				RichColorTextVO colorVO=part as RichColorTextVO;
				RichLinkTextVO linkVO=part as RichLinkTextVO;
				if(colorVO!=null ? colorVO.isNewLine : linkVO!=null && linkVO.isNewLine)
				{
					Flush();
					// The limit is checked when a new row begins. With maxLine 2, the mark of the
					// third row flushes the second and returns, so later parts get no widgets and
					// there is no final Flush.
					if(maxLine>0 && _lineNum>=maxLine)
					{
						return;
					}
				}
				UIWidget widget;
				float w=iconHeight;
				if(part is string)
				{
					UISprite icon=new GameObject("icon").AddComponent<UISprite>();
					icon.transform.SetParent(transform,false);
					icon.atlas=uiAtlas;
					icon.spriteName=(string)part;
					icon.width=icon.height=iconHeight;
					icon.depth=iconWidget;
					lineHeight=Mathf.Max(lineHeight,iconHeight);
					widget=icon;
				}
				else
				{
					string content=colorVO!=null ? colorVO.content : linkVO.content;
					string color=colorVO!=null ? colorVO.color : linkVO.color;
					// Empty parts only carry line marks, and their break has already been taken
					// above.
					if(content.Length==0)
					{
						continue;
					}
					UILabel label=manager.labelObj!=null ? Instantiate(manager.labelObj).GetComponent<UILabel>() : new GameObject("label").AddComponent<UILabel>();
					label.transform.SetParent(transform,false);
					// An empty colour means textColor, applied here and not in Parse, so cached
					// maps do not depend on it.
					label.text="["+(color.Length>0 ? color : manager.ColorToColorString(textColor))+"]"+content+"[-]";
					label.fontSize=fontSize;
					label.bitmapFont=uiFont;
					label.effectStyle=(UILabel.Effect)mEffectStyle;
					label.effectColor=mEffectColor;
					label.floatSpacingX=mFloatSpacingX;
					label.floatSpacingY=mFloatSpacingY;
					label.depth=labelWidget;
					label.height=fontHeight;
					w=0;
					// The same CharWidth as Parse is used, so the widths match the wrap.
					foreach(char c in content)
					{
						w+=CharWidth(c);
					}
					label.width=Mathf.CeilToInt(w);
					if(linkVO!=null)
					{
						UIEventListener.Get(label.gameObject).onClick=delegate(GameObject go)
						{
							// The handler gets _param as it is when the label is clicked.
							manager.SendLinkKeyHandler(linkVO.source,linkVO.linkId,go,_param);
						};
					}
					widget=label;
				}
				_items.Add(widget.gameObject);
				// Each part is placed at the middle of its span, x+w/2.
				widget.transform.localPosition=new Vector3(x+w*0.5f,0,0);
				x+=w;
				line.Add(widget);
			}
			// Empty text flushes nothing, so width, height and line count stay 0.
			if(keys.Count>0)
			{
				Flush();
			}
		}
	}
}
