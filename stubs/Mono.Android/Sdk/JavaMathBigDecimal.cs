// Stand-in for java.math.BigDecimal (Java.Math.BigDecimal of Mono.Android): a decimal number, built from a double as
// 012 passes one to the Braze stand-in's LogPurchase.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Math
{
	[Register ("java/math/BigDecimal", DoNotGenerateAcw = true)]
	public partial class BigDecimal : Java.Lang.Object
	{
		readonly decimal standInValue;

		public BigDecimal (double val) { standInValue = (decimal) val; }

		protected BigDecimal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override string ToString () => standInValue.ToString (CultureInfo.InvariantCulture);
	}
}
