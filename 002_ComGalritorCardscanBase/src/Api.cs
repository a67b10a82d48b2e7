/*
 * Exposes a Java class's two static string fields and its no-argument constructor to managed code
 * through JNI. Every member goes through the shared static _members table, which is keyed on the
 * Java class name. The property getters read the Java static field and convert it to a managed
 * string. The setters create a Java string, store it in the field, and then free their local
 * reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='Api']"
	[global::Android.Runtime.Register ("com/galritor/cardscan/base/Api", DoNotGenerateAcw=true)]
	public class Api : global::Java.Lang.Object {
		/// <summary>
		/// Built once per class and shared by all members below; every field key and constructor
		/// signature string is resolved against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/Api", typeof (Api));
		internal static new IntPtr class_ref {
			get {
				// Returns the JNI handle of the Java class itself, not of any instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over, copies or
		/// leaves the incoming reference.
		/// </summary>
		protected Api (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='Api']/field[@name='apiKey']"
		[Register ("apiKey")]
		public static string ApiKey {
			get {
				// The key pairs the field name with its JNI type descriptor, so a descriptor that
				// doesn't match the Java field fails the lookup.
				IntPtr __ret = _members.StaticFields.GetObjectValue ("apiKey.Ljava/lang/String;").Handle;
				// TransferLocalRef makes GetString release the local reference after conversion,
				// so repeated reads don't pile up references.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString returns a local reference that this setter owns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("apiKey.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so the local reference is never leaked; the
					// static field keeps its own reference to the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='Api']/field[@name='baseUrl']"
		[Register ("baseUrl")]
		public static string BaseUrl {
			get {
				// Same read path as ApiKey, against the baseUrl field.
				IntPtr __ret = _members.StaticFields.GetObjectValue ("baseUrl.Ljava/lang/String;").Handle;
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same write and cleanup order as the ApiKey setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("baseUrl.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='Api']/constructor[@name='Api' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Api () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is non-zero only when a Java object was
			// already bound to this peer; in that case no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The managed runtime type is passed so that a subclass peer maps to its own Java
				// type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binding the handle here, between the two create calls, lets FinishCreateInstance
				// run the "()V" constructor on the object this peer now owns.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
