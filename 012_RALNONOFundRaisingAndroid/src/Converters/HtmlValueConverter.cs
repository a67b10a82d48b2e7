/*
 * Converts both ways between an HTML string and Android styled text: Convert parses with
 * Html.FromHtml, and ConvertBack serializes an ISpanned with Html.ToHtml. Values of other types
 * fail the casts.
 */
using System;
using System.Globalization;
using Android.Text;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Android.Converters
{
	public class HtmlValueConverter : MvxValueConverter
	{
		public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return Html.FromHtml((string)value);
		}

		public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return Html.ToHtml((ISpanned)value);
		}
	}
}
