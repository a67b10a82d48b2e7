/*
 * Text watcher that moves the caret of the EditText given at construction to the end after every
 * text change. The before and after callbacks do nothing.
 */
using Android.Text;
using Android.Widget;
using Java.Lang;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
	public class TextWatcherMoveCursorToEnd : Java.Lang.Object, ITextWatcher, INoCopySpan
	{
		protected readonly EditText _editText;

		public TextWatcherMoveCursorToEnd(EditText editText)
		{
			_editText = editText;
		}

		public void AfterTextChanged(IEditable s)
		{
		}

		public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
		{
		}

		public virtual void OnTextChanged(ICharSequence s, int start, int before, int count)
		{
			// Virtual, so a subclass can change this while keeping the empty callbacks.
			_editText.SetSelection(_editText.Text.Length);
		}
	}
}
