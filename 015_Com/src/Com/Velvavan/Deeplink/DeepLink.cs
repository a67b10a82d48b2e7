/*
 * Calls two static boolean Java methods from C#: one takes a context, and the other takes a
 * context and a parameters object. Each call packs its arguments into a stack-allocated JNI
 * argument array, sending a null argument as a zero handle. It then invokes the Java method named
 * by a name-plus-descriptor id through the shared members table and returns the boolean result. A
 * finally block keeps every managed argument reachable until the Java call has returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Android.Runtime;
using Java.Interop;

namespace Com.Velvavan.Deeplink {
	/// <java-name>
	/// com/velvavan/deeplink/DeepLink
	/// </java-name>
	[global::Android.Runtime.Register ("com/velvavan/deeplink/DeepLink", DoNotGenerateAcw=true)]
	public class DeepLink : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared members table; the id strings used in the static calls are resolved against the
		/// class named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velvavan/deeplink/DeepLink", typeof (DeepLink));

		/// <summary>
		/// Protected, so derived wrappers can adopt an existing Java reference with the chosen
		/// ownership transfer.
		/// </summary>
		protected DeepLink (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLink']/constructor[@name='DeepLink' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeepLink () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package/com.velvavan.deeplink/class[@name='DeepLink']/method[@name='isVelvavanInstalled' and (count(parameter)=1 and parameter[1][@type='android.content.Context'])]"
		[global::Android.Runtime.Register ("isVelvavanInstalled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsVelvavanInstalled (global::Android.Content.Context? context)
		{
			// The id is the Java method name, a dot, then the JNI descriptor. It must agree with
			// the Register attribute, since both identify the same Java method.
			const string __id = "isVelvavanInstalled.(Landroid/content/Context;)Z";
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null context becomes IntPtr.Zero, which reaches Java as a null reference.
				__a [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Resolves the static method by the id and returns the Java boolean result
				// unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __a);
				return __rm;
			} finally {
				// Runs even when the Java call throws, keeping context reachable so its handle is
				// not released while Java may still be using it.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package/com.velvavan.deeplink/class[@name='DeepLink']/method[@name='launchVelvavanApp' and (count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.velvavan.deeplink.DeepLinkParams'])]"
		[global::Android.Runtime.Register ("launchVelvavanApp", "(Landroid/content/Context;Lcom/velvavan/deeplink/DeepLinkParams;)Z", "")]
		public static unsafe bool LaunchVelvavanApp (global::Android.Content.Context? context, global::Com.Velvavan.Deeplink.DeepLinkParams? deepLinkParams)
		{
			// The descriptor lists Context first and DeepLinkParams second, so the handles must
			// fill slots 0 and 1 in that order.
			const string __id = "launchVelvavanApp.(Landroid/content/Context;Lcom/velvavan/deeplink/DeepLinkParams;)Z";
			try {
				// The slot count must equal the parameter count in the signature: two here, one in
				// IsVelvavanInstalled.
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Casts to Java.Lang.Object to read the handle, and maps null to a zero handle in
				// the same way as the context.
				__a [1] = new JniArgumentValue (deepLinkParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) deepLinkParams).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __a);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
				// Both arguments are kept alive, not only the first.
				global::System.GC.KeepAlive (deepLinkParams);
			}
		}

	}
}
