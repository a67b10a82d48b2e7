/*
 * Wraps a Java enum and exposes its CLASSIC constant as the static Classic property. Each read of
 * Classic fetches the static field through _members and maps the returned reference to a managed
 * RideTypeEnum, so nothing is cached here. The constructor is internal and the class is sealed, so
 * instances reach managed code only from the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velvavan.Valsatro
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='RideTypeEnum']"
	[global::Android.Runtime.Register ("com/velvavan/valsatro/RideTypeEnum", DoNotGenerateAcw=true)]
	public sealed class RideTypeEnum : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='RideTypeEnum']/field[@name='CLASSIC']"
		[Android.Runtime.RegisterAttribute ("CLASSIC")]
		public static global::Com.Velvavan.Valsatro.RideTypeEnum Classic {
			get {
				// The key is the field name plus its JNI type. TransferLocalRef hands the local
				// reference to GetObject, which may return an existing wrapper for the same Java
				// object instead of a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideTypeEnum> (_members.StaticFields.GetObjectValue ("CLASSIC.Lcom/velvavan/valsatro/RideTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared new to hide Java.Lang.Enum's class_ref, so this type reports its own Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Serves the static field read above and the threshold properties, all keyed by the Java
		/// enum's class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velvavan/valsatro/RideTypeEnum", typeof (RideTypeEnum));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only the runtime's wrapping path creates instances from existing Java
		/// references.
		/// </summary>
		internal RideTypeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
