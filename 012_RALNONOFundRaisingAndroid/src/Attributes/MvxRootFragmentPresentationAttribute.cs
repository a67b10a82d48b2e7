/*
 * Marker attribute with no data that can be put on a class more than once.
 */
using System;

namespace RALNONO.FundRaising.Android.Attributes
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public class MvxRootFragmentPresentationAttribute : Attribute
	{
		public MvxRootFragmentPresentationAttribute ()
		{
		}
	}
}
