/*
 * Turns a file name into a drawable from this app's resources, returning null for null, empty or
 * unknown names.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Graphics.Drawables;
using AndroidX.Core.Content;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Android.Converters
{
	public class ImageConverter : MvxValueConverter<string, Drawable>
	{
		protected override Drawable Convert(string value, Type targetType, object parameter, CultureInfo culture)
		{
			if (!string.IsNullOrEmpty(value))
			{
				string packageName = Application.Context.PackageName;
				// The text from the last dot on is cut and the rest is lowercased, so "Logo.Png"
				// becomes "logo"; a name with no dot is looked up unchanged.
				int index = value.LastIndexOf(".");
				if (index >= 0)
					value = value.Substring(0, index).ToLower();
				int imageResourceId = Application.Context.Resources.GetIdentifier(value, "drawable", packageName);

				if (imageResourceId != 0)
				{
					return ContextCompat.GetDrawable(Application.Context, imageResourceId);
				}
			}

			return null;
		}
	}
}
