/*
 * Input filter that drops a whole insertion if StringUtilities.IsLetterNumberDashOrSpace rejects
 * any inserted character, with apostrophes allowed when AllowApostrophe is set.
 */
using Android.Text;
using Java.Lang;
using RALNONO.FundRaising.Extensions;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
	public class NameCharactersInputFilter : Java.Lang.Object, IInputFilter
	{
		public bool AllowApostrophe { get; set; }
		public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
		{
			// A deletion has start equal to end, so the loop is skipped and null lets it through.
			while (start < end)
			{
				if (!StringUtilities.IsLetterNumberDashOrSpace(source.CharAt(start).ToString(), AllowApostrophe))
					return new Java.Lang.String(string.Empty);
				start++;
			}
			return null; // keep original
		}
	}
}
