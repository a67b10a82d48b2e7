// Stand-in for java.math.BigDecimal (Java.Math.BigDecimal of Mono.Android), built from a double as the Braze
// stand-in's LogPurchase is called with it.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Math
{
	[Register ("java/math/BigDecimal", DoNotGenerateAcw = true)]
	public partial class BigDecimal : Java.Lang.Number
	{
		readonly decimal standInValue;

		public BigDecimal (double val) { standInValue = (decimal) val; }

		protected BigDecimal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override int IntValue () => (int) standInValue;
		public override long LongValue () => (long) standInValue;
		public override float FloatValue () => (float) standInValue;
		public override double DoubleValue () => (double) standInValue;

		public override string ToString () => standInValue.ToString (CultureInfo.InvariantCulture);
	}
}
