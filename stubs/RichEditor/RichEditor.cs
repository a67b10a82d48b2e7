// Stand-in for the wasabeef RichEditor view binding (the layouts' jp.wasabeef.richeditor.RichEditor), with its
// IOnTextChangeListener. 012 names it without a using (Views/Donation/PersonalAndTeam/*), so it is declared in the
// global namespace. The real view edits HTML in a web view; this stand-in is an edit field holding the HTML text: what
// is typed into it replaces the HTML and is reported to the text-change listener (SetHtml is not reported, as it is
// not an edit). It has no rendering or selection, so the formatting commands (Bold, Italic ...) change nothing.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

[Register ("jp/wasabeef/richeditor/RichEditor", DoNotGenerateAcw = true)]
public partial class RichEditor : EditText
{
	IOnTextChangeListener textChangeListener;
	bool settingHtml;

	public RichEditor (Context context) : base (context)
	{
		Init ();
	}

	public RichEditor (Context context, IAttributeSet attrs) : base (context, attrs)
	{
		Init ();
	}

	protected RichEditor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
		Init ();
	}

	void Init ()
	{
		TextChanged += (sender, e) => {
			if (!settingHtml)
				textChangeListener?.OnTextChange (Html);
		};
	}

	/// <summary>Told the editor's HTML after each edit.</summary>
	[Register ("jp/wasabeef/richeditor/RichEditor$OnTextChangeListener", DoNotGenerateAcw = true)]
	public partial interface IOnTextChangeListener : IJavaObject
	{
		void OnTextChange (string text);
	}

	/// <summary>The editor's content, as HTML.</summary>
	public virtual string Html => Text;

	public virtual void SetHtml (string contents)
	{
		settingHtml = true;
		try {
			Text = contents ?? "";
		} finally {
			settingHtml = false;
		}
	}

	public virtual void SetOnTextChangeListener (IOnTextChangeListener listener) => textChangeListener = listener;

	public virtual void SetPlaceholder (string placeholder) => Hint = placeholder;

	public int EditorFontSize { get; private set; }

	public int EditorFontColor { get; private set; }

	public virtual void SetEditorFontSize (int px) => EditorFontSize = px;

	public virtual void SetEditorFontColor (int color) => EditorFontColor = color;

	/// <summary>Whether the editor takes input: false shows the content read-only.</summary>
	public virtual void SetupClickable (bool clickable)
	{
		Enabled = clickable;
		Focusable = clickable;
	}

	// Formatting commands act on a selection in the real (web view) editor; this stand-in has none: no change.
	public virtual void Bold () { }
	public virtual void Italic () { }
	public virtual void Numbers () { }
	public virtual void Bullets () { }
	public virtual void SetIndent () { }
	public virtual void Break () { }
}
