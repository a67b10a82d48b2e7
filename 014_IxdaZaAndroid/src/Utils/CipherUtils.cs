/*
 * Binds the Java class com/lanribex/android/sdk/utils/CipherUtils through a no-argument
 * constructor and six static methods. By their JNI signatures, four convert among String, byte[]
 * and char[]. The other two take a String, an algorithm String and a javax.crypto SecretKey and
 * return a String. Each method copies managed input into a new Java string or array and invokes
 * the Java method via _members by name and signature. It then converts the returned Java object
 * into a managed string or array, taking ownership of the returned local reference. Methods that
 * take an array also copy that Java array back into the caller's array afterwards.
 */
#pragma warning disable 1591

using System;

namespace IxdaZa.Android.Utils {
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/utils/CipherUtils", DoNotGenerateAcw=true)]
	public class CipherUtils : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java CipherUtils class, taken from the shared _members table.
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

		protected CipherUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup table for all six static calls and the constructor, so each signature
		/// string below must match the Java declaration exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/utils/CipherUtils", typeof (CipherUtils));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='CipherUtils']/constructor[@name='CipherUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CipherUtils () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer is already bound to one; otherwise it
			// creates the object, binds the handle, then finishes construction, in that order.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;


			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='CipherUtils']/method[@name='bytesToString' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("bytesToString", "([B)Ljava/lang/String;", "")]
		public static unsafe string? BytesToString (byte[]? b)
		{
			// Copies the managed bytes into a new Java byte[]. The signature
			// "([B)Ljava/lang/String;" reads as byte[] in, String out.
			IntPtr native_b = global::Android.Runtime.JNIEnv.NewArray (b);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_b);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("bytesToString.([B)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString release the returned string's local reference
				// once the managed copy exists.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array's contents back into b, so any change Java made to the
				// array shows up in the caller's array. The copy-back and the deletion of the
				// local reference happen only when b was not null.
				if (b != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_b, b);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_b);
				}
				global::System.GC.KeepAlive (b);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='CipherUtils']/method[@name='decrypt' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='javax.crypto.SecretKey']]"
		[global::Android.Runtime.Register ("decrypt", "(Ljava/lang/String;Ljava/lang/String;Ljavax/crypto/SecretKey;)Ljava/lang/String;", "")]
		public static unsafe string? Decrypt (string? encrypted, string? algorithm, global::Javax.Crypto.ISecretKey? secretKey)
		{
			// Both strings become Java local references before the try, so the finally block frees
			// them even if decrypt throws.
			IntPtr native_encrypted = global::Android.Runtime.JNIEnv.NewString (encrypted);
			IntPtr native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_encrypted);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_algorithm);
				// The key is passed by its Java handle, or as zero (Java null) when secretKey is
				// null. The finally block keeps the key peer alive for the duration of the call.
				__args [2] = new global::Java.Interop.JniArgumentValue ((secretKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) secretKey).Handle);
				// The signature decodes as (String, String, SecretKey) returning String. Encrypt
				// uses the identical signature, so only the method name separates the two lookups.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("decrypt.(Ljava/lang/String;Ljava/lang/String;Ljavax/crypto/SecretKey;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_encrypted);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
				global::System.GC.KeepAlive (secretKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='CipherUtils']/method[@name='encrypt' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='javax.crypto.SecretKey']]"
		[global::Android.Runtime.Register ("encrypt", "(Ljava/lang/String;Ljava/lang/String;Ljavax/crypto/SecretKey;)Ljava/lang/String;", "")]
		public static unsafe string? Encrypt (string? plain, string? algorithm, global::Javax.Crypto.ISecretKey? secretKey)
		{
			// Uses the same argument layout as Decrypt: the input string in slot 0, the algorithm
			// in slot 1 and the key handle in slot 2.
			IntPtr native_plain = global::Android.Runtime.JNIEnv.NewString (plain);
			IntPtr native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_plain);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_algorithm);
				__args [2] = new global::Java.Interop.JniArgumentValue ((secretKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) secretKey).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("encrypt.(Ljava/lang/String;Ljava/lang/String;Ljavax/crypto/SecretKey;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_plain);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
				global::System.GC.KeepAlive (secretKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='CipherUtils']/method[@name='stringToBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("stringToBytes", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[]? StringToBytes (string? s)
		{
			IntPtr native_s = global::Android.Runtime.JNIEnv.NewString (s);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_s);
				// "(Ljava/lang/String;)[B" means one String in and a byte[] out.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("stringToBytes.(Ljava/lang/String;)[B", __args);
				// GetArray copies the returned Java byte[] into a new managed array and releases
				// the local reference. The cast holds because GetArray is given byte as the
				// element type.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Only the input string needs freeing; no peer objects are passed, so there is
				// nothing to keep alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_s);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='CipherUtils']/method[@name='toBytes' and count(parameter)=1 and parameter[1][@type='char[]']]"
		[global::Android.Runtime.Register ("toBytes", "([C)[B", "")]
		public static unsafe byte[]? ToBytes (char[]? chars)
		{
			// Sends chars as a Java char[]. The signature "([C)[B" means char[] in, byte[] out.
			IntPtr native_chars = global::Android.Runtime.JNIEnv.NewArray (chars);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_chars);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toBytes.([C)[B", __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies the Java char[] back into chars after the call. As in BytesToString, both
				// the copy-back and the reference deletion are skipped for a null input.
				if (chars != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_chars, chars);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_chars);
				}
				global::System.GC.KeepAlive (chars);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='CipherUtils']/method[@name='toChars' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("toChars", "([B)[C", "")]
		public static unsafe char[]? ToChars (byte[]? bytes)
		{
			// "([B)[C" means byte[] in, char[] out, the reverse of ToBytes.
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_bytes);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toChars.([B)[C", __args);
				// The result is read as a char array, and the returned local reference is handed
				// to GetArray, which releases it.
				return (char[]?) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
				// Copies the Java byte[] back into bytes, then deletes its local reference, only
				// when bytes is not null.
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				global::System.GC.KeepAlive (bytes);
			}
		}

	}
}
