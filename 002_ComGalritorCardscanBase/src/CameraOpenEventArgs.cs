/*
 * Event data for a camera-open callback; it holds the Android camera passed in and exposes it
 * read-only as P0.
 */
using System;

namespace Com.Galritor.Cardscan.Base
{
	public class CameraOpenEventArgs
		: global::System.EventArgs
	{
		public CameraOpenEventArgs (global::Android.Hardware.Camera p0)
		{
			this.p0 = p0;
		}

		global::Android.Hardware.Camera p0;
		public global::Android.Hardware.Camera P0 {
			get { return p0; }
		}
	}
}
