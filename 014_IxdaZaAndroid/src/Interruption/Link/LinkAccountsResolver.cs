/*
 * Wraps a Java object that is built from a login callback, an API response and a service object,
 * and forwards each member to it. RequestConflictingAccounts is a parameterless call,
 * ConflictingAccounts reads a model back, and LinkToSite and LinkToSocial pass a login ID and
 * password or a provider name. Each Java method has a static n_ callback and a lazily created
 * delegate, which Java uses only when a managed subclass overrides that member. The Register
 * attributes tie each method to its handler by name.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Interruption.Link
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.link']/class[@name='LinkAccountsResolver']"
	[global::Android.Runtime.Register("com/lanribex/android/sdk/interruption/link/LinkAccountsResolver", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public class LinkAccountsResolver : Resolver, ILinkAccountsResolver
	{
		// Per-class JNI lookup cache; every method ID used below is found through it by its
		// encoded name and signature.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/interruption/link/LinkAccountsResolver", typeof (LinkAccountsResolver));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name this binding's Java class and managed type.
			// The runtime compares an instance's actual type with them to decide whether a call
			// uses normal virtual dispatch or goes straight to this class's Java method.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object without creating a new one; used when Java hands an
		// instance to managed code.
		protected LinkAccountsResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.link']/class[@name='LinkAccountsResolver']/constructor[@name='LinkAccountsResolver' and count(parameter)=3]"
		[Register (".ctor", "(Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V", "")]
		public unsafe LinkAccountsResolver (LanribexLoginCallback loginCallback, global::IxdaZa.Android.Api.LanribexApiResponse interruption, global::IxdaZa.Android.Api.IBusinessApiService businessApiService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// One signature string serves the lookup, allocation and constructor call, so all
			// three refer to the same Java constructor.
			const string __signature = "(Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V";

			// A nonzero handle means the Java side already created and bound this object, so no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null arguments become zero handles, which Java receives as null. The service is
				// cast to Java.Lang.Object because the interface reference exposes no Handle of
				// its own.
				__args [0] = new JniArgumentValue (loginCallback == null ? IntPtr.Zero : loginCallback.Handle);
				__args [1] = new JniArgumentValue (interruption == null ? IntPtr.Zero : interruption.Handle);
				__args [2] = new JniArgumentValue (businessApiService == null ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				// GetType() makes a managed subclass get its own Java class allocated. SetHandle
				// binds the new reference before FinishCreateInstance runs the Java constructor,
				// so callbacks during construction can find the peer.
				var __id = _members.InstanceMethods.StartCreateInstance (__signature, GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__signature, this, __args);
			} finally {
				// Keeps the three managed peers alive until Java has received their handles.
				GC.KeepAlive (loginCallback);
				GC.KeepAlive (interruption);
				GC.KeepAlive (businessApiService);
			}
		}

		// Delegate given to the runtime for Java-to-managed calls of getConflictingAccounts; it is
		// created on first request and reused afterwards.
		static Delegate cb_getConflictingAccounts;
#pragma warning disable 0169
		// Found through the name string in the Register attribute on ConflictingAccounts, so
		// renaming it without changing that string breaks the callback.
		static Delegate GetGetConflictingAccountsHandler ()
		{
			if (cb_getConflictingAccounts == null)
				cb_getConflictingAccounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConflictingAccounts);
			return cb_getConflictingAccounts;
		}

		// Entry point when Java calls getConflictingAccounts on an object whose managed type
		// overrides the property. It looks up the managed peer without taking Java's reference and
		// returns a new local reference to the result for Java to own.
		static IntPtr n_GetConflictingAccounts (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Interruption.Link.LinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.Link.LinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConflictingAccounts);
		}
#pragma warning restore 0169

		public virtual unsafe global::IxdaZa.Android.Interruption.Link.Models.ConflictingAccounts ConflictingAccounts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.link']/class[@name='LinkAccountsResolver']/method[@name='getConflictingAccounts' and count(parameter)=0]"
			[Register ("getConflictingAccounts", "()Lcom/lanribex/android/sdk/interruption/link/models/ConflictingAccounts;", "GetGetConflictingAccountsHandler")]
			get {
				const string __id = "getConflictingAccounts.()Lcom/lanribex/android/sdk/interruption/link/models/ConflictingAccounts;";
				// Calls the Java getter through the dispatch rule above. GetObject takes ownership
				// of the returned local reference and yields null for a null result, or the
				// existing managed wrapper if there is one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.Link.Models.ConflictingAccounts> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for Java-to-managed calls of linkToSite, created on first use by the
		// handler below.
		static Delegate cb_linkToSite_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLinkToSite_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_linkToSite_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_linkToSite_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LinkToSite_Ljava_lang_String_Ljava_lang_String_);
			return cb_linkToSite_Ljava_lang_String_Ljava_lang_String_;
		}

		// Java-to-managed path for linkToSite. The Java strings stay owned by the caller
		// (DoNotTransfer) and are copied into managed strings before the virtual LinkToSite runs.
		static void n_LinkToSite_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loginID, IntPtr native_password)
		{
			global::IxdaZa.Android.Interruption.Link.LinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.Link.LinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string loginID = JNIEnv.GetString (native_loginID, JniHandleOwnership.DoNotTransfer);
			string password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			__this.LinkToSite (loginID, password);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.link']/class[@name='LinkAccountsResolver']/method[@name='linkToSite' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("linkToSite", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLinkToSite_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void LinkToSite (string loginID, string password)
		{
			const string __id = "linkToSite.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both strings are local references created here and released in finally, so they are
			// freed even when the Java call throws.
			IntPtr native_loginID = JNIEnv.NewString (loginID);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_loginID);
				__args [1] = new JniArgumentValue (native_password);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_loginID);
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		// Cached delegate for Java-to-managed calls of linkToSocial.
		static Delegate cb_linkToSocial_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLinkToSocial_Ljava_lang_String_Handler ()
		{
			if (cb_linkToSocial_Ljava_lang_String_ == null)
				cb_linkToSocial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LinkToSocial_Ljava_lang_String_);
			return cb_linkToSocial_Ljava_lang_String_;
		}

		// Same path as the linkToSite callback, with a single provider-name string copied from
		// Java.
		static void n_LinkToSocial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			global::IxdaZa.Android.Interruption.Link.LinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.Link.LinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			__this.LinkToSocial (providerName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.link']/class[@name='LinkAccountsResolver']/method[@name='linkToSocial' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("linkToSocial", "(Ljava/lang/String;)V", "GetLinkToSocial_Ljava_lang_String_Handler")]
		public virtual unsafe void LinkToSocial (string providerName)
		{
			const string __id = "linkToSocial.(Ljava/lang/String;)V";
			// The local string reference is released in finally whether or not the call succeeds.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		// Cached delegate for Java-to-managed calls of requestConflictingAccounts.
		static Delegate cb_requestConflictingAccounts;
#pragma warning disable 0169
		static Delegate GetRequestConflictingAccountsHandler ()
		{
			if (cb_requestConflictingAccounts == null)
				cb_requestConflictingAccounts = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestConflictingAccounts);
			return cb_requestConflictingAccounts;
		}

		// Java-to-managed path for the parameterless requestConflictingAccounts; there is nothing
		// to convert and nothing to return.
		static void n_RequestConflictingAccounts (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Interruption.Link.LinkAccountsResolver __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.Link.LinkAccountsResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestConflictingAccounts ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.link']/class[@name='LinkAccountsResolver']/method[@name='requestConflictingAccounts' and count(parameter)=0]"
		[Register ("requestConflictingAccounts", "()V", "GetRequestConflictingAccountsHandler")]
		public virtual unsafe void RequestConflictingAccounts ()
		{
			const string __id = "requestConflictingAccounts.()V";
			// The argument pointer is null because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
