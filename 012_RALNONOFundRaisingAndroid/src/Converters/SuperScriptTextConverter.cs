/*
 * Puts the binding parameter before the value in small superscript, so parameter "$" and value
 * "25" give a small raised "$" before 25.
 */
using System;
using System.Globalization;
using Android.Text;
using MvvmCross.Converters;

namespace RALNONO.FundRaising.Android.Converters
{
	public class SuperScriptTextConverter : MvxValueConverter<string, ISpanned>
	{
		protected override ISpanned Convert(string value, Type targetType, object parameter, CultureInfo culture)
		{
			return Html.FromHtml($"<sup><small>{parameter}</small></sup>{value}");
		}
	}
}
