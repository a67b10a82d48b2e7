/*
 * Returns action bar display flags as an int: editing shows only the custom view, and otherwise
 * HomeAsUp is added to ShowCustom to show the up arrow.
 */
using System;
using System.Globalization;
using Android.App;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Android.Converters
{
	public class EditToActionBarDisplayOptionConverter : MvxValueConverter<bool, int>
	{
		protected override int Convert(bool edit, Type targetType, object parameter, CultureInfo culture)
		{
			var displayOptions = ActionBarDisplayOptions.ShowCustom;

			if (!edit)
				displayOptions |= ActionBarDisplayOptions.HomeAsUp;

			return (int)displayOptions;
		}
	}
}
