/*
 * Input filter that tests the field's current text against a pattern built from two digit counts.
 * It returns null to let an edit through unchanged, or an empty string to drop the inserted text.
 */
using Android.Text;
using Android.Util;
using Java.Lang;
using Java.Util.Regex;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
	public class DecimalDigitsInputFilter : Java.Lang.Object, IInputFilter
	{
		private readonly Pattern _pattern;

		public DecimalDigitsInputFilter(int digitsBeforeZero, int digitsAfterZero)
		{
			// Each count is reduced by one before it goes into a quantifier: for (5, 2), the
			// pattern gets {0,4} before the point and {0,1} after it.
			_pattern = Pattern.Compile("[0-9]{0," + (digitsBeforeZero - 1) + "}+((\\.[0-9]{0," + (digitsAfterZero - 1) + "})?)||(\\.)?");
		}

		public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
		{
			// The pattern is matched against dest, the text as it stood before this edit, not
			// against source.
			var matcher = _pattern.Matcher(dest);
			if (matcher.Matches())
				return null; // no filter is needed
			return new Java.Lang.String(string.Empty);
		}
	}
}
