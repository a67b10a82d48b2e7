/*
 * A base for bool-to-visibility converters: true always gives Visible, and false gives whatever
 * state the subclass returns from Other.
 */
using System;
using System.Globalization;
using Android.Views;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Android.Converters
{
	public abstract class VisibleOtherConverter : MvxValueConverter<bool, ViewStates>
	{
		protected abstract ViewStates Other { get; }

		protected override ViewStates Convert(bool value, Type targetType, object parameter, CultureInfo culture)
		{
			if (!value) return Other;
			return ViewStates.Visible;
		}
	}
}
