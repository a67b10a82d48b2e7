/*
 * Reuses FromCacheConverter to map System.Drawing colors to Android colors, adding nothing.
 */
using System.Drawing;
using RALNONO.FundRaising.Converters;

namespace RALNONO.FundRaising.Android.Converters
{
	public class ColorConverter : FromCacheConverter<Color, global::Android.Graphics.Color>
	{
	}
}
