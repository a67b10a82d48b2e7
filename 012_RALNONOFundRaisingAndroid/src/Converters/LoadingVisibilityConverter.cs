/*
 * Shows a view while the flag is true and sets it to Gone, freeing its space, when the flag is
 * false.
 */
using System;
using System.Globalization;
using Android.Views;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Android.Converters
{
	public class LoadingVisibilityConverter : MvxValueConverter<bool, ViewStates>
	{
		protected override ViewStates Convert(bool value, Type targetType, object parameter, CultureInfo culture)
		{
			if (!value)
				return ViewStates.Gone;
			return ViewStates.Visible;
		}
	}
}
