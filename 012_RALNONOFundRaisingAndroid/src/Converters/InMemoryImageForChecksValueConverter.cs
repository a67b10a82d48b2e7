/*
 * Decodes check image bytes through the base converter, or, when the bytes are null, returns the
 * placeholder_check bitmap loaded from the current activity's resources.
 */
using System;
using System.Globalization;
using MvvmCross.Plugin.PictureChooser.Platforms.Android;

namespace RALNONO.FundRaising.Android.Converters
{
	public class InMemoryImageForChecksValueConverter : MvxInMemoryImageValueConverter
	{
		protected override global::Android.Graphics.Bitmap Convert(byte[] value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value != null)
				return base.Convert(value, targetType, parameter, culture);

			return global::Android.Graphics.BitmapFactory.DecodeResource(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.Resources, Resource.Drawable.placeholder_check);
		}
	}
}
