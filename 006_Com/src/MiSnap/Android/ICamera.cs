/*
 * Declares the managed view of a Java camera interface; the Register attribute ties it to its Java
 * type and names the invoker class that carries calls across JNI.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace MiSnap.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap']/interface[@name='ICamera']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/ICamera", "", "MiSnap.Android.ICameraInvoker")]
	public partial interface ICamera : global::Android.Runtime.IJavaObject, IDisposable, IJavaPeerable {
		
		/// <summary>
		/// The JNI signature takes one IFrameHandler object and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("addFrameHandler", "(Lcom/brivomex/misnap/IFrameHandler;)V", "GetAddFrameHandler_Lcom_brivomex_misnap_IFrameHandler_Handler:MiSnap.Android.ICameraInvoker, MiSnapApiBinding")]
		void AddFrameHandler (global::MiSnap.Android.IFrameHandler p0);
	}
}
