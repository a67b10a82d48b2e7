/*
 * Reuses FromCacheConverter to map string keys to Drawable objects, adding nothing.
 */
using RALNONO.FundRaising.Converters;

using Android.Graphics.Drawables;

namespace RALNONO.FundRaising.Android.Converters
{
	public class ImageCacheConverter : FromCacheConverter<string, Drawable>
	{
	}
}
