/*
 * Reuses FromCacheConverter to map string keys to Typeface objects, adding nothing.
 */
using RALNONO.FundRaising.Converters;

using Android.Graphics;

namespace RALNONO.FundRaising.Android.Converters
{
	public class FontConverter : FromCacheConverter<string, Typeface>
	{

	}
}
