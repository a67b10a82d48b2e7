/*
 * Shows a view when the string has text and makes it Invisible, still holding its space, when it
 * is null or empty.
 */
using System;
using System.Globalization;
using Android.Views;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Android.Converters
{
	public class LogonVisibilityConverter : MvxValueConverter<string, ViewStates>
	{
		protected override ViewStates Convert(string value, Type targetType, object parameter, CultureInfo culture)
		{
			if (!string.IsNullOrEmpty(value))
				return ViewStates.Visible;

			return ViewStates.Invisible;
		}
	}
}
