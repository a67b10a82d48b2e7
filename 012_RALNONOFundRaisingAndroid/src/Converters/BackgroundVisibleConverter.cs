/*
 * Maps true to the black_overlay_long color and false to transparent, reading the resource through
 * the current activity, so one must be available when the binding converts.
 */
using AndroidX.Core.Content;
using MvvmCross.Converters;
using Plugin.CurrentActivity;
using System;
using System.Globalization;
using Android.Graphics;

namespace RALNONO.FundRaising.Android.Converters
{
	public class BackgroundVisibleConverter : MvxValueConverter<bool, Color>
	{
		protected override Color Convert(bool visible, Type targetType, object parameter, CultureInfo culture)
		{
			return new Color(ContextCompat.GetColor(CrossCurrentActivity.Current.Activity, visible ? Resource.Color.black_overlay_long : Resource.Color.transparent));
		}
	}
}
