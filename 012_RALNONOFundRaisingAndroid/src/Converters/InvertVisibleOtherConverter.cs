/*
 * Negates the bool before the base conversion, so false shows the view and true gives the
 * subclass's Other state.
 */
using System;
using System.Globalization;
using Android.Views;

namespace RALNONO.FundRaising.Android.Converters
{
	public abstract class InvertVisibleOtherConverter : VisibleOtherConverter
	{
		protected override ViewStates Convert(bool value, Type targetType, object parameter, CultureInfo culture)
		{
			return base.Convert(!value, targetType, parameter, culture);
		}
	}
}
