// Stand-in for java.util.Date (Java.Util.Date of Mono.Android): an instant in milliseconds since the Unix epoch.
// Added for the Facebook stand-in's AccessToken.Expires, which 012 reads as .Time.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Lang.Object
	{
		long standInTime;

		public Date () : this (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ()) { }

		public Date (long date) { standInTime = date; }

		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Milliseconds since 1970-01-01T00:00:00Z.</summary>
		public virtual long Time {
			get => standInTime;
			set => standInTime = value;
		}
	}
}
