/*
 * Binds the Java class com/lanribex/android/sdk/utils/DeviceUtils through a no-argument
 * constructor and three read-only static string properties. Each getter calls a no-argument static
 * Java method through _members and converts the returned Java string into a managed one. Every
 * read therefore crosses into Java again, and nothing is cached on the managed side.
 */
#pragma warning disable 1591

using System;

namespace IxdaZa.Android.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='DeviceUtils']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/utils/DeviceUtils", DoNotGenerateAcw=true)]
	public class DeviceUtils : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java DeviceUtils class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DeviceUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table shared by the constructor and the three static getters.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/utils/DeviceUtils", typeof (DeviceUtils));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='DeviceUtils']/constructor[@name='DeviceUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceUtils () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means this peer is already bound to a Java object, so no new one
			// is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;


			// The Java object is created for the runtime type, bound through SetHandle, and only
			// then finished, since FinishCreateInstance needs this bound.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Reads the value through the static Java method getManufacturer. Its signature
		/// "()Ljava/lang/String;" means no arguments and a String result.
		/// </summary>
		public static unsafe string? Manufacturer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='DeviceUtils']/method[@name='getManufacturer' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getManufacturer", "()Ljava/lang/String;", "")]
			get {
				// A null argument pointer matches the empty parameter list. TransferLocalRef lets
				// GetString free the returned reference after copying it.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getManufacturer.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Works the same way as Manufacturer but calls getModelName, and each read is a fresh Java
		/// call.
		/// </summary>
		public static unsafe string? ModelName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='DeviceUtils']/method[@name='getModelName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getModelName", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getModelName.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Works the same way as Manufacturer but calls getOsVersion, and each read is a fresh Java
		/// call.
		/// </summary>
		public static unsafe string? OsVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='DeviceUtils']/method[@name='getOsVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOsVersion", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getOsVersion.()Ljava/lang/String;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
