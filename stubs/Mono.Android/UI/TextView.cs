// Stand-in for android.widget.TextView / EditText / Button / CheckBox (Android.Widget) and the text
// interfaces they use (Android.Text): text, hint, error, input filters, text watchers and the keyboard's action
// key are kept and raised as on a device. Fonts, colours and sizes are kept but not drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;

namespace Android.Widget
{
	public partial class TextView
	{
		string standInText = "";
		ICharSequence standInFormatted;
		readonly List<ITextWatcher> watchers = new List<ITextWatcher> ();
		IInputFilter [] filters = Array.Empty<IInputFilter> ();

		public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
		public event EventHandler<EditorActionEventArgs> EditorAction;

		/// <summary>The text as a string.</summary>
		public virtual string Text {
			get => standInText;
			set => StandInSetText (value, true);
		}

		public virtual ICharSequence TextFormatted {
			get => standInFormatted ?? new Java.Lang.String (standInText);
			set => StandInSetText (value, true);
		}

		public void SetText (ICharSequence text, BufferType type) => StandInSetText (text, true);

		internal void StandInSetText (string text, bool raise) => StandInSetText ((ICharSequence) (text == null ? null : new Java.Lang.String (text)), raise);

		internal virtual void StandInSetText (ICharSequence text, bool raise)
		{
			var old = standInText;
			var value = text?.ToString () ?? "";
			if (raise)
				RaiseBefore (old, 0, old.Length, value.Length);
			standInText = value;
			standInFormatted = text is Java.Lang.String ? null : text;
			Android.App.ActivityManagerStandIn.LayoutDirty = true;
			if (raise)
				RaiseAfter (0, old.Length, value.Length);
		}

		void RaiseBefore (string old, int start, int before, int count)
		{
			var seq = new Java.Lang.String (old);
			foreach (var w in watchers.ToArray ())
				w.BeforeTextChanged (seq, start, before, count);
			BeforeTextChanged?.Invoke (this, new TextChangedEventArgs (seq, start, before, count));
		}

		void RaiseAfter (int start, int before, int count)
		{
			var seq = TextFormatted;
			foreach (var w in watchers.ToArray ())
				w.OnTextChanged (seq, start, before, count);
			TextChanged?.Invoke (this, new TextChangedEventArgs (seq, start, before, count));
			var editable = EditableForWatchers ();
			foreach (var w in watchers.ToArray ())
				w.AfterTextChanged (editable);
			AfterTextChanged?.Invoke (this, new AfterTextChangedEventArgs (editable));
			// Watchers get a fresh copy of the text, and any edit they make to it is applied
			// afterwards as a new whole-text set that raises every watcher again. On Android, an
			// EditText's watchers edit the live text directly.
			if (editable is SpannableStringBuilder sb && sb.ToString () != standInText)
				StandInSetText (sb.ToString (), true);
		}

		IEditable EditableForWatchers () => new SpannableStringBuilder (standInText);

		/// <summary>Typing (from ActivityManagerStandIn.TypeText): the text passes the input filters, then is set with the watchers raised.</summary>
		internal void StandInType (string typed, bool replace)
		{
			var dest = replace ? "" : standInText;
			var accepted = new System.Text.StringBuilder ();
			foreach (var ch in typed) {
				ICharSequence piece = new Java.Lang.String (ch.ToString ());
				var current = dest + accepted;
				foreach (var f in filters) {
					var result = f.FilterFormatted (piece, 0, piece.Length (), new SpannableString (current), current.Length, current.Length);
					if (result != null)
						piece = result;
				}
				accepted.Append (piece.ToString ());
			}
			var before = standInText;
			var value = dest + accepted;
			if (replace) {
				RaiseBefore (before, 0, before.Length, value.Length);
				standInText = value;
				standInFormatted = null;
				RaiseAfter (0, before.Length, value.Length);
			} else {
				RaiseBefore (before, before.Length, 0, accepted.Length);
				standInText = value;
				standInFormatted = null;
				RaiseAfter (before.Length, 0, accepted.Length);
			}
			SelectionStart = SelectionEnd = standInText.Length;
			Android.App.ActivityManagerStandIn.LayoutDirty = true;
		}

		public virtual void AddTextChangedListener (ITextWatcher watcher)
		{
			if (watcher != null)
				watchers.Add (watcher);
		}

		public virtual void RemoveTextChangedListener (ITextWatcher watcher) => watchers.Remove (watcher);

		IOnEditorActionListener editorActionListener;

		public virtual void SetOnEditorActionListener (IOnEditorActionListener l) => editorActionListener = l;

		/// <summary>The keyboard's action key (search, next, done) pressed while this field has focus.</summary>
		internal bool StandInEditorAction ()
		{
			var handled = editorActionListener?.OnEditorAction (this, ImeOptions, null) ?? false;
			if (!handled && EditorAction != null) {
				var args = new EditorActionEventArgs ();
				EditorAction (this, args);
				handled = args.Handled;
			}
			return handled;
		}

		/// <summary>
		/// A null array clears the filters in this stub. Android's setFilters throws
		/// IllegalArgumentException on null.
		/// </summary>
		public virtual void SetFilters (IInputFilter [] filters) => this.filters = filters ?? Array.Empty<IInputFilter> ();

		// ---- hint / error ----

		public virtual string Hint {
			get => HintFormatted?.ToString ();
			set => HintFormatted = value == null ? null : new Java.Lang.String (value);
		}

		public virtual ICharSequence HintFormatted { get; set; }

		public virtual string Error {
			get => ErrorFormatted?.ToString ();
			set => ErrorFormatted = value == null ? null : new Java.Lang.String (value);
		}

		public virtual ICharSequence ErrorFormatted { get; set; }

		// ---- looks: kept, not drawn ----

		public virtual InputTypes InputType { get; set; }
		public virtual ImeAction ImeOptions { get; set; }
		public virtual float TextSize { get; set; } = 14f;
		public virtual Typeface Typeface { get; set; }
		public virtual int CurrentTextColor { get; private set; } = unchecked ((int) 0xFF000000);
		public virtual ColorStateList TextColors { get; private set; }
		public virtual int SelectionStart { get; private set; }
		public virtual int SelectionEnd { get; private set; }
		public virtual Android.Text.Method.ITransformationMethod TransformationMethod { get; set; }
		public virtual TextPaint Paint => paint ??= new TextPaint ();
		TextPaint paint;
		Drawable [] compoundDrawables = new Drawable [4];

		public virtual void SetTextColor (Color color)
		{
			CurrentTextColor = color.ToArgb ();
			TextColors = ColorStateList.ValueOf (color);
		}

		public virtual void SetTextColor (ColorStateList colors)
		{
			TextColors = colors;
			if (colors != null)
				CurrentTextColor = colors.DefaultColor;
		}

		/// <summary>
		/// The unit is ignored, so the size is stored as given. Android converts it to pixels with
		/// the display metrics, and TextSize then reports pixels.
		/// </summary>
		public virtual void SetTextSize (ComplexUnitType unit, float size) => TextSize = size;

		/// <summary>
		/// The style argument is dropped in this stub. Android applies the style to the typeface,
		/// faking bold or italic if the font lacks them.
		/// </summary>
		public virtual void SetTypeface (Typeface tf, TypefaceStyle style) => Typeface = tf;

		/// <summary>
		/// Only the minimum height is set here. Android's setHeight makes the view exactly that
		/// tall by setting both its minimum and maximum height.
		/// </summary>
		public virtual void SetHeight (int pixels) => MinimumHeight = pixels;

		public virtual void SetCompoundDrawablesWithIntrinsicBounds (int left, int top, int right, int bottom)
		{
			compoundDrawables = new [] { left, top, right, bottom }.Select (id => id == 0 ? null : Drawable.FromResourceId (id)).ToArray ();
		}

		public virtual Drawable [] GetCompoundDrawables () => (Drawable []) compoundDrawables.Clone ();

		internal void StandInSetSelection (int start, int stop)
		{
			// A negative stop, or a start after the stop, passes this check in this stub. Android
			// rejects both with an IndexOutOfBoundsException, not a RuntimeException.
			if (start < 0 || stop > standInText.Length || start > standInText.Length)
				throw new Java.Lang.RuntimeException ("setSpan (" + start + " ... " + stop + ") ends beyond length " + standInText.Length);
			SelectionStart = start;
			SelectionEnd = stop;
		}

		public enum BufferType
		{
			Normal = 0,
			Spannable = 1,
			Editable = 2,
		}

		public partial interface IOnEditorActionListener : IJavaObject
		{
			bool OnEditorAction (TextView v, ImeAction actionId, KeyEvent e);
		}

		public partial class EditorActionEventArgs : EventArgs
		{
			public bool Handled { get; set; }
			public KeyEvent Event { get; }
		}
	}

	public partial class EditText : TextView
	{
		public EditText (Context context) : base (context)
		{
			Focusable = true;
			FocusableInTouchMode = true;
		}

		public EditText (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Focusable = true;
			FocusableInTouchMode = true;
		}

		public EditText (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
			Focusable = true;
			FocusableInTouchMode = true;
		}

		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public void SetSelection (int index) => StandInSetSelection (index, index);
	}

	public partial class AutoCompleteTextView : EditText
	{
		public AutoCompleteTextView (Context context) : base (context)
		{
		}

		public AutoCompleteTextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public AutoCompleteTextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		/// <summary>Sets the text; the stand-in shows no suggestion list, so filtering has nothing to do.</summary>
		public void SetText (string text, bool filter) => Text = text;

		protected AutoCompleteTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual bool IsPopupShowing { get; private set; }

		public virtual void ShowDropDown () => IsPopupShowing = true;
	}

	public partial interface ICheckable : IJavaObject
	{
		bool Checked { get; set; }
		void Toggle ();
	}

	public partial class CompoundButton : ICheckable
	{
		bool standInChecked;
		IOnCheckedChangeListener checkedChangeListener;

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public virtual bool Checked {
			get => standInChecked;
			set {
				if (standInChecked == value)
					return;
				standInChecked = value;
				checkedChangeListener?.OnCheckedChanged (this, value);
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		public virtual void Toggle () => Checked = !Checked;

		public partial class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	public partial class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context)
		{
		}

		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public CheckBox (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected CheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public partial class Switch : CompoundButton
	{
		public Switch (Context context) : base (context)
		{
		}

		public Switch (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected Switch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public partial class RadioButton : CompoundButton
	{
		public RadioButton (Context context) : base (context)
		{
		}

		public RadioButton (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected RadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override void Toggle ()
		{
			if (!Checked)
				Checked = true;
		}
	}
}

namespace Android.Text
{
	public partial interface IEditable : ICharSequence, ISpannable, IGetChars, IAppendable
	{
		void Clear ();
		IEditable Replace (int st, int en, ICharSequence text);
	}

	public partial interface ISpanned : ICharSequence
	{
	}

	public partial interface ISpannable : ISpanned
	{
	}

	public partial interface IGetChars : ICharSequence
	{
	}

	public partial interface INoCopySpan : IJavaObject
	{
	}

	public partial interface ITextWatcher : INoCopySpan
	{
		void AfterTextChanged (IEditable s);
		void BeforeTextChanged (ICharSequence s, int start, int count, int after);
		void OnTextChanged (ICharSequence s, int start, int before, int count);
	}

	public partial interface IInputFilter : IJavaObject
	{
		ICharSequence FilterFormatted (ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
	}

	/// <summary>A text with spans (the spans are kept as a list; nothing is drawn).</summary>
	public partial class SpannableString : Java.Lang.Object, ISpannable
	{
		protected readonly System.Text.StringBuilder StandInValue;
		readonly List<(Java.Lang.Object Span, int Start, int End, SpanTypes Flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)> ();

		public SpannableString (string source)
		{
			StandInValue = new System.Text.StringBuilder (source ?? "");
		}

		public char CharAt (int index) => StandInValue [index];

		public int Length () => StandInValue.Length;

		public ICharSequence SubSequenceFormatted (int start, int end) => new Java.Lang.String (StandInValue.ToString (start, end - start));

		public override string ToString () => StandInValue.ToString ();

		public IEnumerator<char> GetEnumerator () => StandInValue.ToString ().GetEnumerator ();

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () => GetEnumerator ();

		public virtual void SetSpan (Java.Lang.Object what, int start, int end, SpanTypes flags) => spans.Add ((what, start, end, flags));
	}

	/// <summary>A mutable text (Editable) as handed to text watchers.</summary>
	public partial class SpannableStringBuilder : SpannableString, IEditable
	{
		public SpannableStringBuilder () : base ("")
		{
		}

		public SpannableStringBuilder (string text) : base (text)
		{
		}

		public void Clear () => StandInValue.Clear ();

		public IEditable Replace (int st, int en, ICharSequence text)
		{
			StandInValue.Remove (st, en - st).Insert (st, text?.ToString () ?? "");
			return this;
		}

		public IEditable Append (ICharSequence text)
		{
			StandInValue.Append (text?.ToString ());
			return this;
		}

		public IEditable Insert (int where, ICharSequence text)
		{
			StandInValue.Insert (where, text?.ToString ());
			return this;
		}

		public IEditable Delete (int st, int en)
		{
			StandInValue.Remove (st, en - st);
			return this;
		}

		IAppendable IAppendable.Append (ICharSequence csq) => Append (csq);
	}

	public partial interface IAppendable : IJavaObject
	{
		IAppendable Append (ICharSequence csq);
	}

	[Flags]
	public enum SpanTypes
	{
		ExclusiveExclusive = 33,
	}

	public partial class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (ICharSequence text, int start, int beforeCount, int afterCount)
		{
			Text = text;
			Start = start;
			BeforeCount = beforeCount;
			AfterCount = afterCount;
		}

		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}

	public partial class AfterTextChangedEventArgs : EventArgs
	{
		public AfterTextChangedEventArgs (IEditable editable) { Editable = editable; }
		public IEditable Editable { get; }
	}

	[Flags]
	public enum InputTypes
	{
		Null = 0,
		ClassText = 1,
		ClassNumber = 2,
		ClassPhone = 3,
		NumberFlagDecimal = 8192,
		TextFlagCapWords = 8192,
		TextVariationEmailAddress = 32,
	}

	public partial class TextPaint : Android.Graphics.Paint
	{
	}
}

namespace Android.Text.Method
{
	public partial interface ITransformationMethod : IJavaObject
	{
	}
}

namespace Android.Views.InputMethods
{
	public enum ImeAction
	{
		Unspecified = 0,
		None = 1,
		Go = 2,
		Search = 3,
		Send = 4,
		Next = 5,
		Done = 6,
	}

	/// <summary>Stand-in for the soft keyboard service: records whether it is shown.</summary>
	public partial class InputMethodManager : Java.Lang.Object
	{
		internal static readonly InputMethodManager Instance = new InputMethodManager ();

		InputMethodManager ()
		{
		}

		/// <summary>Whether the soft keyboard is up (the stand-in's own record).</summary>
		public bool IsKeyboardShown { get; private set; }

		public bool HideSoftInputFromWindow (Android.OS.IBinder windowToken, HideSoftInputFlags flags)
		{
			var was = IsKeyboardShown;
			IsKeyboardShown = false;
			return was;
		}

		public bool HideSoftInputFromWindow (Android.OS.IBinder windowToken, int flags) => HideSoftInputFromWindow (windowToken, (HideSoftInputFlags) flags);

		/// <summary>
		/// Both flag arguments are ignored; the stub only flips its own shown or hidden record.
		/// </summary>
		public void ToggleSoftInput (ShowFlags showFlags, HideSoftInputFlags hideFlags) => IsKeyboardShown = !IsKeyboardShown;

		/// <summary>
		/// This is a fixed true. Android answers whether some view is currently active for the
		/// input method.
		/// </summary>
		public bool IsActive => true;
	}

	[Flags]
	public enum HideSoftInputFlags
	{
		None = 0,
		ImplicitOnly = 1,
	}

	[Flags]
	public enum ShowFlags
	{
		None = 0,
		Forced = 2,
	}
}
