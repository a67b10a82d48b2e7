/*
 * Declares the managed view of a Java frame-handler interface, which a camera accepts through
 * AddFrameHandler; each Register attribute gives the Java method name, JNI signature and invoker
 * callback.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace MiSnap.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brivomex.misnap']/interface[@name='IFrameHandler']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/IFrameHandler", "", "MiSnap.Android.IFrameHandlerInvoker")]
	public partial interface IFrameHandler : global::Android.Runtime.IJavaObject, IDisposable, IJavaPeerable {
		
		/// <summary>
		/// The JNI signature ([BJJJ)J takes a byte array and three longs and returns a long.
		/// </summary>
		[global::Android.Runtime.Register ("nextFrame", "([BJJJ)J", "GetNextFrame_arrayBJJJHandler:MiSnap.Android.IFrameHandlerInvoker, MiSnapApiBinding")]
		long NextFrame (byte []? p0, long p1, long p2, long p3);

		/// <summary>
		/// The JNI signature (II)V takes two ints and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("setImageSize", "(II)V", "GetSetImageSize_IIHandler:MiSnap.Android.IFrameHandlerInvoker, MiSnapApiBinding")]
		void SetImageSize (int p0, int p1);
	}
}
