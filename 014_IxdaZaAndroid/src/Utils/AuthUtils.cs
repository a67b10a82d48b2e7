/*
 * Exposes the Java class com/lanribex/android/sdk/utils/AuthUtils to managed code through a
 * no-argument constructor and two static void methods. One takes a session secret, an int HTTP
 * method code, a base URL, a Java TreeMap and a Long offset; the other takes only the TreeMap.
 * Each call turns managed arguments into JNI values and invokes the Java member through _members,
 * keyed by name and JNI signature. It then releases the temporary references it created and keeps
 * passed peers alive until the call returns.
 */
#pragma warning disable 1591

using System;

namespace IxdaZa.Android.Utils {
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/utils/AuthUtils", DoNotGenerateAcw=true)]
	public class AuthUtils : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class, read from _members so it is the same class every member call
		/// uses.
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

		protected AuthUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A single lookup table shared by all instances and static calls. Each call below names
		/// its target as "name.signature", and a string that differs from the Java declaration
		/// fails the lookup at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/utils/AuthUtils", typeof (AuthUtils));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='AuthUtils']/constructor[@name='AuthUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AuthUtils () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to an existing Java object, so
			// creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;


			// SetHandle must run before FinishCreateInstance, because that call is passed this and
			// needs it already bound to the new Java object.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='AuthUtils']/method[@name='addAuthenticationParameters' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.TreeMap&lt;java.lang.String, java.lang.Object&gt;'] and parameter[5][@type='java.lang.Long']]"
		[global::Android.Runtime.Register ("addAuthenticationParameters", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/TreeMap;Ljava/lang/Long;)V", "")]
		public static unsafe void AddAuthenticationParameters (string? sessionSecret, int httpMethod, string? baseUrl, global::Java.Util.TreeMap? @params, global::Java.Lang.Long? offset)
		{
			// Both Java strings are created before the try, so the finally block deletes both
			// local references even when the Java call throws.
			IntPtr native_sessionSecret = global::Android.Runtime.JNIEnv.NewString (sessionSecret);
			IntPtr native_baseUrl = global::Android.Runtime.JNIEnv.NewString (baseUrl);
			try {
				// The five slots follow the signature order String, int, String, TreeMap, Long.
				// For example, slot 1 must hold the int, and putting it anywhere else would make
				// Java misread the values.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_sessionSecret);
				__args [1] = new global::Java.Interop.JniArgumentValue (httpMethod);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_baseUrl);
				// A null map or offset is sent as a zero handle, which Java receives as null.
				__args [3] = new global::Java.Interop.JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((offset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offset).Handle);
				_members.StaticMethods.InvokeVoidMethod ("addAuthenticationParameters.(Ljava/lang/String;ILjava/lang/String;Ljava/util/TreeMap;Ljava/lang/Long;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sessionSecret);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_baseUrl);
				// Keeps the map and offset peers reachable until the call has returned, so their
				// Java handles stay valid while Java uses them.
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (offset);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='AuthUtils']/method[@name='removeAuthenticationParameters' and count(parameter)=1 and parameter[1][@type='java.util.TreeMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("removeAuthenticationParameters", "(Ljava/util/TreeMap;)V", "")]
		public static unsafe void RemoveAuthenticationParameters (global::Java.Util.TreeMap? @params)
		{
			// Uses the same pattern with a single TreeMap argument, "(Ljava/util/TreeMap;)V"
			// meaning one map in and no result. No strings are created, so the finally block only
			// keeps the map alive.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				_members.StaticMethods.InvokeVoidMethod ("removeAuthenticationParameters.(Ljava/util/TreeMap;)V", __args);
			} finally {
				global::System.GC.KeepAlive (@params);
			}
		}

	}
}
