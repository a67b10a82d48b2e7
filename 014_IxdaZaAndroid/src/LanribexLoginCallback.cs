/*
 * Lets managed code subclass a Java login-callback class and lets the Java library and C# code
 * call each other's methods. Each interruption method appears in three pieces. A cached static
 * delegate and a handler getter, named in the Register attribute, hand the runtime a marshaler.
 * The n_ marshaler turns the JNI handles from Java into managed wrappers and calls the virtual C#
 * method. The public virtual methods go the other way: they pack handles into a stack array and
 * invoke the Java method through the shared _members table, keeping their arguments alive until
 * the call returns. LanribexLoginCallbackInvoker gives the abstract onError and onSuccess concrete
 * bodies that forward to the Java object.
 */
using Android.Runtime;
using IxdaZa.Android.Api;
using IxdaZa.Android.Interruption;
using IxdaZa.Android.Interruption.Link;
using IxdaZa.Android.Interruption.TFA;
using IxdaZa.Android.Network;
using Java.Interop;
using System;
using System.Collections.Generic;
using Com.Lanribex.Android.Sdk.Interruption.Tfa.Models;


namespace IxdaZa.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexLoginCallback']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/LanribexLoginCallback", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A"})]
	public abstract class LanribexLoginCallback : IxdaZa.Android.LanribexCallback {
		// Method-ID lookup table for this Java class. Every Invoke call below looks methods up by
		// a "name.signature" string, so each such string must match the Java declaration exactly
		// or the lookup fails at run time.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/LanribexLoginCallback", typeof (LanribexLoginCallback));

		// Raw JNI class handle for the Java class. It is the same value ThresholdClass returns,
		// both read from the shared _members table.
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands base-class code this type's table, so calls made through the base resolve
			// against the Java LanribexLoginCallback class rather than the parent callback class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class the runtime treats as this binding's boundary. Together with
			// ThresholdType it lets the runtime tell this binding apart from a managed subclass of
			// it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members, which is LanribexLoginCallback itself and not
			// the runtime type of the instance.
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object instead of creating one. The transfer value says whether
		// this wrapper takes over the JNI reference it is given.
		protected LanribexLoginCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexLoginCallback']/constructor[@name='LanribexLoginCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LanribexLoginCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance. Creating a
			// second one here would leave one of the two without a managed partner.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// GetType() rather than typeof(LanribexLoginCallback) makes Java construct the
				// callable wrapper of the concrete subclass. That way the Java side routes the
				// abstract onSuccess and onError, and any overridden interruption methods, back to
				// managed code.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The local reference from StartCreateInstance is adopted here. TransferLocalRef
				// makes this instance responsible for it, so it is neither leaked nor released
				// twice.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after SetHandle. Any callback Java makes during
				// construction can then already find this managed object through its handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Cached marshaling delegate. It stays null until the runtime first asks for it and is
		// reused for every later registration.
		static Delegate cb_onConflictingAccounts_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_link_ILinkAccountsResolver_;
#pragma warning disable 0169
		// The runtime finds this getter through the name in the Register attribute on
		// OnConflictingAccounts and calls it when binding the Java method to managed code.
		static Delegate GetOnConflictingAccounts_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_link_ILinkAccountsResolver_Handler ()
		{
			// Built lazily on the first request. JNINativeWrapper.CreateDelegate wraps the
			// marshaler so that a managed exception is handled at the JNI boundary instead of
			// unwinding through Java frames.
			if (cb_onConflictingAccounts_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_link_ILinkAccountsResolver_ == null)
				cb_onConflictingAccounts_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_link_ILinkAccountsResolver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnConflictingAccounts_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_link_ILinkAccountsResolver_);
			return cb_onConflictingAccounts_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_link_ILinkAccountsResolver_;
		}

		// Entry point when Java calls onConflictingAccounts. native__this is the Java callback
		// object, and the other two pointers are the Java arguments in declaration order.
		static void n_OnConflictingAccounts_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_link_ILinkAccountsResolver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response, IntPtr native_resolver)
		{
			// Finds the managed object bound to the Java receiver. DoNotTransfer leaves the JNI
			// references owned by the calling frame, so nothing here frees them.
			global::IxdaZa.Android.LanribexLoginCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexLoginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java reference produces a null response. The ! on the call below only
			// silences the nullability warning and performs no check, so overrides can still
			// receive null.
			global::IxdaZa.Android.Api.LanribexApiResponse? response = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Interruption.Link.ILinkAccountsResolver? resolver = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.Link.ILinkAccountsResolver> (native_resolver, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch delivers the call to the subclass override, if there is one.
			__this.OnConflictingAccounts (response!, resolver!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexLoginCallback']/method[@name='onConflictingAccounts' and count(parameter)=2 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiResponse'] and parameter[2][@type='com.lanribex.android.sdk.interruption.link.ILinkAccountsResolver']]"
		[global::Android.Runtime.Register ("onConflictingAccounts", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/interruption/link/ILinkAccountsResolver;)V", "GetOnConflictingAccounts_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_link_ILinkAccountsResolver_Handler")]
		public virtual unsafe void OnConflictingAccounts (IxdaZa.Android.Api.LanribexApiResponse response, IxdaZa.Android.Interruption.Link.ILinkAccountsResolver resolver)
		{
			// Managed-to-Java direction. An override that calls base.OnConflictingAccounts ends up
			// here and runs the Java implementation of the method.
			try {
				// One stack slot per Java parameter, filled in the same order as the signature
				// string below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes a null Java reference (IntPtr.Zero) instead of throwing.
				// The cast reaches the Handle of the Java object behind the wrapper.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				__args [1] = new JniArgumentValue ((resolver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resolver).Handle);
				// The key combines the method name and JNI signature. It must stay identical to
				// the one used in the Register attribute above.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onConflictingAccounts.(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/interruption/link/ILinkAccountsResolver;)V", this, __args);
			} finally {
				// The raw handles copied into __args do not keep their wrappers reachable.
				// KeepAlive stops the collector from finalizing the wrappers, and releasing their
				// Java references, before the Java call finishes.
				global::System.GC.KeepAlive (response);
				global::System.GC.KeepAlive (resolver);
			}
		}

		// Cached delegate for onPendingPasswordChange, filled on first request just like the
		// conflicting-accounts one.
		static Delegate cb_onPendingPasswordChange_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
#pragma warning disable 0169
		// Named by the Register attribute on OnPendingPasswordChange. The runtime uses it to
		// obtain the marshaler.
		static Delegate GetOnPendingPasswordChange_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Handler ()
		{
			// Creates the wrapped marshaler once and reuses it afterwards.
			if (cb_onPendingPasswordChange_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ == null)
				cb_onPendingPasswordChange_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPendingPasswordChange_Lcom_lanribex_android_sdk_api_LanribexApiResponse_);
			return cb_onPendingPasswordChange_Lcom_lanribex_android_sdk_api_LanribexApiResponse_;
		}

		// Java-to-managed entry for onPendingPasswordChange, which carries one object argument and
		// so uses the single-argument marshal signature.
		static void n_OnPendingPasswordChange_Lcom_lanribex_android_sdk_api_LanribexApiResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			// Resolves the managed peer of the Java receiver without taking over its reference.
			global::IxdaZa.Android.LanribexLoginCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexLoginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.Api.LanribexApiResponse? response = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			// A null response from Java reaches the virtual method as null.
			__this.OnPendingPasswordChange (response!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexLoginCallback']/method[@name='onPendingPasswordChange' and count(parameter)=1 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiResponse']]"
		[global::Android.Runtime.Register ("onPendingPasswordChange", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V", "GetOnPendingPasswordChange_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Handler")]
		public virtual unsafe void OnPendingPasswordChange (IxdaZa.Android.Api.LanribexApiResponse response)
		{
			// Calls the Java implementation with the single response argument.
			try {
				// A single slot, because the Java method takes only the response.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// Signature string must match the Register attribute on this method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPendingPasswordChange.(Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V", this, __args);
			} finally {
				// Keeps the response wrapper alive while Java still holds its raw handle.
				global::System.GC.KeepAlive (response);
			}
		}

		// Cached delegate for onPendingRegistration.
		static Delegate cb_onPendingRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_IPendingRegistrationResolver_;
#pragma warning disable 0169
		// Named by the Register attribute on OnPendingRegistration and called by the runtime
		// during method registration.
		static Delegate GetOnPendingRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_IPendingRegistrationResolver_Handler ()
		{
			// Lazily wraps the two-argument marshaler.
			if (cb_onPendingRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_IPendingRegistrationResolver_ == null)
				cb_onPendingRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_IPendingRegistrationResolver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPendingRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_IPendingRegistrationResolver_);
			return cb_onPendingRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_IPendingRegistrationResolver_;
		}

		// Java-to-managed entry for onPendingRegistration: the receiver, the response and the
		// resolver, in that order.
		static void n_OnPendingRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_IPendingRegistrationResolver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response, IntPtr native_resolver)
		{
			// Looks up the managed callback bound to the Java object that received the call.
			global::IxdaZa.Android.LanribexLoginCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexLoginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.Api.LanribexApiResponse? response = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			// The resolver arrives as an interface wrapper around the Java object.
			global::IxdaZa.Android.Interruption.IPendingRegistrationResolver? resolver = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.IPendingRegistrationResolver> (native_resolver, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override with both wrapped arguments.
			__this.OnPendingRegistration (response!, resolver!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexLoginCallback']/method[@name='onPendingRegistration' and count(parameter)=2 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiResponse'] and parameter[2][@type='com.lanribex.android.sdk.interruption.IPendingRegistrationResolver']]"
		[global::Android.Runtime.Register ("onPendingRegistration", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/interruption/IPendingRegistrationResolver;)V", "GetOnPendingRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Lcom_lanribex_android_sdk_interruption_IPendingRegistrationResolver_Handler")]
		public virtual unsafe void OnPendingRegistration (IxdaZa.Android.Api.LanribexApiResponse response, IxdaZa.Android.Interruption.IPendingRegistrationResolver resolver)
		{
			// Forwards to the Java implementation of onPendingRegistration.
			try {
				// Two slots, matching the two Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// As with the response, a null resolver is sent as a null Java reference.
				__args [1] = new JniArgumentValue ((resolver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resolver).Handle);
				// Virtual invocation of the Java method through the shared lookup table.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPendingRegistration.(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/interruption/IPendingRegistrationResolver;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call returns.
				global::System.GC.KeepAlive (response);
				global::System.GC.KeepAlive (resolver);
			}
		}

		// Cached delegate for onPendingTwoFactorRegistration. It takes three object arguments, so
		// it uses the three-argument marshal signature.
		static Delegate cb_onPendingTwoFactorRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_;
#pragma warning disable 0169
		// Named by the Register attribute on OnPendingTwoFactorRegistration.
		static Delegate GetOnPendingTwoFactorRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_Handler ()
		{
			// Built once on first request.
			if (cb_onPendingTwoFactorRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_ == null)
				cb_onPendingTwoFactorRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnPendingTwoFactorRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_);
			return cb_onPendingTwoFactorRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_;
		}

		// Java-to-managed entry for onPendingTwoFactorRegistration. The middle argument is a
		// java.util.List handle, not a single object.
		static void n_OnPendingTwoFactorRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response, IntPtr native_inactiveProviders, IntPtr native_resolverFactory)
		{
			// Finds the managed callback for the Java receiver.
			global::IxdaZa.Android.LanribexLoginCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexLoginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.Api.LanribexApiResponse? response = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			// Turns the Java list handle into a managed IList of provider models. The Java-side
			// signature carries no element type, so the element type comes only from this line.
			global::System.Collections.Generic.IList<global::Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>? inactiveProviders = global::Android.Runtime.JavaList<Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>.FromJniHandle (native_inactiveProviders, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the resolver factory object from Java.
			global::IxdaZa.Android.Interruption.TFA.TFAResolverFactory? resolverFactory = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.TFA.TFAResolverFactory> (native_resolverFactory, JniHandleOwnership.DoNotTransfer);
			// Delivers the response, the inactive providers and the factory to the managed
			// override.
			__this.OnPendingTwoFactorRegistration (response!, inactiveProviders!, resolverFactory!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexLoginCallback']/method[@name='onPendingTwoFactorRegistration' and count(parameter)=3 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiResponse'] and parameter[2][@type='java.util.List&lt;com.lanribex.android.sdk.interruption.tfa.Models.TFAProviderModel&gt;'] and parameter[3][@type='com.lanribex.android.sdk.interruption.tfa.TFAResolverFactory']]"
		[global::Android.Runtime.Register ("onPendingTwoFactorRegistration", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Ljava/util/List;Lcom/lanribex/android/sdk/interruption/tfa/TFAResolverFactory;)V", "GetOnPendingTwoFactorRegistration_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_Handler")]
		public virtual unsafe void OnPendingTwoFactorRegistration (IxdaZa.Android.Api.LanribexApiResponse response, global::System.Collections.Generic.IList<global::Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel> inactiveProviders, IxdaZa.Android.Interruption.TFA.TFAResolverFactory resolverFactory)
		{
			// Obtains a JNI local reference for the list before the try block. The finally below
			// can then always delete a reference that was actually made.
			IntPtr native_inactiveProviders = global::Android.Runtime.JavaList<Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>.ToLocalJniHandle (inactiveProviders);
			// Everything after the list conversion is guarded so the local reference is freed even
			// if the Java call throws.
			try {
				// Three slots, matching the three Java parameters in order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// The list goes in as the local handle made above, not as a wrapper handle.
				__args [1] = new JniArgumentValue (native_inactiveProviders);
				__args [2] = new JniArgumentValue ((resolverFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resolverFactory).Handle);
				// Invokes the Java implementation with the converted list.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPendingTwoFactorRegistration.(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Ljava/util/List;Lcom/lanribex/android/sdk/interruption/tfa/TFAResolverFactory;)V", this, __args);
			} finally {
				// Local references are limited per JNI frame. Deleting this one keeps repeated
				// calls from using them up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inactiveProviders);
				// Keeps the wrappers alive until Java is done with their handles. The managed list
				// is kept alive as well, alongside its converted handle.
				global::System.GC.KeepAlive (response);
				global::System.GC.KeepAlive (inactiveProviders);
				global::System.GC.KeepAlive (resolverFactory);
			}
		}

		// Cached delegate for onPendingTwoFactorVerification, which has the same parameter shape
		// as the registration variant.
		static Delegate cb_onPendingTwoFactorVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_;
#pragma warning disable 0169
		// Named by the Register attribute on OnPendingTwoFactorVerification.
		static Delegate GetOnPendingTwoFactorVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_Handler ()
		{
			// Lazily wraps the three-argument marshaler.
			if (cb_onPendingTwoFactorVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_ == null)
				cb_onPendingTwoFactorVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnPendingTwoFactorVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_);
			return cb_onPendingTwoFactorVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_;
		}

		// Java-to-managed entry for onPendingTwoFactorVerification. Here the list holds the active
		// providers rather than the inactive ones.
		static void n_OnPendingTwoFactorVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response, IntPtr native_activeProviders, IntPtr native_resolverFactory)
		{
			// Resolves the managed peer of the Java receiver.
			global::IxdaZa.Android.LanribexLoginCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexLoginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.Api.LanribexApiResponse? response = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			// Converts the Java list handle into a managed IList of provider models.
			global::System.Collections.Generic.IList<global::Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>? activeProviders = global::Android.Runtime.JavaList<Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>.FromJniHandle (native_activeProviders, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the resolver factory passed from Java.
			global::IxdaZa.Android.Interruption.TFA.TFAResolverFactory? resolverFactory = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.TFA.TFAResolverFactory> (native_resolverFactory, JniHandleOwnership.DoNotTransfer);
			// Calls the managed override with the response, the active providers and the factory.
			__this.OnPendingTwoFactorVerification (response!, activeProviders!, resolverFactory!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexLoginCallback']/method[@name='onPendingTwoFactorVerification' and count(parameter)=3 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiResponse'] and parameter[2][@type='java.util.List&lt;com.lanribex.android.sdk.interruption.tfa.Models.TFAProviderModel&gt;'] and parameter[3][@type='com.lanribex.android.sdk.interruption.tfa.TFAResolverFactory']]"
		[global::Android.Runtime.Register ("onPendingTwoFactorVerification", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Ljava/util/List;Lcom/lanribex/android/sdk/interruption/tfa/TFAResolverFactory;)V", "GetOnPendingTwoFactorVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_util_List_Lcom_lanribex_android_sdk_interruption_tfa_TFAResolverFactory_Handler")]
		public virtual unsafe void OnPendingTwoFactorVerification (IxdaZa.Android.Api.LanribexApiResponse response, global::System.Collections.Generic.IList<global::Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel> activeProviders, IxdaZa.Android.Interruption.TFA.TFAResolverFactory resolverFactory)
		{
			// Local list reference is made before the try, so the finally only deletes a reference
			// that exists.
			IntPtr native_activeProviders = global::Android.Runtime.JavaList<Com.Lanribex.Android.Sdk.Interruption.Tfa.Models.TFAProviderModel>.ToLocalJniHandle (activeProviders);
			// Guards the call so the list reference is released on every path.
			try {
				// Three slots in the order of the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// Passes the converted list handle.
				__args [1] = new JniArgumentValue (native_activeProviders);
				__args [2] = new JniArgumentValue ((resolverFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resolverFactory).Handle);
				// Calls the Java implementation of onPendingTwoFactorVerification.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPendingTwoFactorVerification.(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Ljava/util/List;Lcom/lanribex/android/sdk/interruption/tfa/TFAResolverFactory;)V", this, __args);
			} finally {
				// Frees the list's local reference once Java has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_activeProviders);
				// Holds the wrappers until the call completes.
				global::System.GC.KeepAlive (response);
				global::System.GC.KeepAlive (activeProviders);
				global::System.GC.KeepAlive (resolverFactory);
			}
		}

		// Cached delegate for onPendingVerification, whose second argument is a Java string.
		static Delegate cb_onPendingVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_lang_String_;
#pragma warning disable 0169
		// Named by the Register attribute on OnPendingVerification.
		static Delegate GetOnPendingVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_lang_String_Handler ()
		{
			// Created once and reused.
			if (cb_onPendingVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_lang_String_ == null)
				cb_onPendingVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPendingVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_lang_String_);
			return cb_onPendingVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_lang_String_;
		}

		// Java-to-managed entry for onPendingVerification. native_regToken is a java.lang.String
		// reference.
		static void n_OnPendingVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response, IntPtr native_regToken)
		{
			// Finds the managed callback for the Java receiver.
			global::IxdaZa.Android.LanribexLoginCallback __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.LanribexLoginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IxdaZa.Android.Api.LanribexApiResponse? response = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Api.LanribexApiResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a C# string. DoNotTransfer leaves the calling frame's
			// reference in place.
			string? regToken = global::Android.Runtime.JNIEnv.GetString (native_regToken, JniHandleOwnership.DoNotTransfer);
			// Passes the response and the converted token to the managed override.
			__this.OnPendingVerification (response!, regToken!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk']/class[@name='LanribexLoginCallback']/method[@name='onPendingVerification' and count(parameter)=2 and parameter[1][@type='com.lanribex.android.sdk.api.LanribexApiResponse'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onPendingVerification", "(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Ljava/lang/String;)V", "GetOnPendingVerification_Lcom_lanribex_android_sdk_api_LanribexApiResponse_Ljava_lang_String_Handler")]
		public virtual unsafe void OnPendingVerification (IxdaZa.Android.Api.LanribexApiResponse response, string regToken)
		{
			// Builds a new Java string from regToken as a local reference, which the finally
			// deletes. regToken is not kept alive afterwards because Java receives this new string
			// object, not a handle of a managed wrapper.
			IntPtr native_regToken = JNIEnv.NewString (regToken);
			// Guards the call so the string reference is always released.
			try {
				// Two slots, for the response and the string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				// Passes the Java string handle made above.
				__args [1] = new JniArgumentValue (native_regToken);
				// Calls the Java implementation of onPendingVerification.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPendingVerification.(Lcom/lanribex/android/sdk/api/LanribexApiResponse;Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the local string reference after the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_regToken);
				// Only the response needs KeepAlive, since its handle belongs to a managed
				// wrapper.
				global::System.GC.KeepAlive (response);
			}
		}
	}

	/// <summary>
	/// Concrete managed class for the same Java class. It lets an existing Java instance be wrapped
	/// even though LanribexLoginCallback is abstract, and DoNotGenerateAcw means no new Java class
	/// is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/LanribexLoginCallback", DoNotGenerateAcw=true)]
	internal class LanribexLoginCallbackInvoker : LanribexLoginCallback {
		/// <summary>
		/// Supplies a body for the abstract onError by calling the Java object's own
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Lcom/lanribex/android/sdk/network/LanribexError;)V", "GetOnError_Lcom_lanribex_android_sdk_network_LanribexError_Handler")]
		public override unsafe void OnError (IxdaZa.Android.Network.LanribexError p0)
		{
			// Packs the error argument and invokes the Java method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeAbstractVoidMethod dispatches on the Java object, whose own class provides
				// the implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onError.(Lcom/lanribex/android/sdk/network/LanribexError;)V", this, __args);
			} finally {
				// Keeps the error wrapper alive until Java returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Supplies a body for the abstract onSuccess. Its parameter is a plain java.lang.Object,
		/// as the signature shows.
		/// </summary>
		[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler")]
		public override unsafe void OnSuccess (Java.Lang.Object p0)
		{
			// Makes a local reference for the result object. The finally deletes it whether or not
			// the call succeeds.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// Guards the call so the local reference is always freed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the local reference, not the wrapper's own handle.
				__args [0] = new JniArgumentValue (native_p0);
				// Dispatches onSuccess to the Java object's implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onSuccess.(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Frees the local reference made above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The invoker's own lookup table, for the same Java class but recorded with the invoker
		/// type. It hides the base _members, so the two methods above resolve through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/LanribexLoginCallback", typeof (LanribexLoginCallbackInvoker));
		/// <summary>
		/// Used when wrapping an existing Java object. The transfer value says whether the wrapper
		/// takes over the reference.
		/// </summary>
		public LanribexLoginCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}


		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			// Hands base-class code the invoker's table instead of the abstract class's.
			get {return _members;}
		}


		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			// Reports LanribexLoginCallbackInvoker as the managed type. ThresholdClass is not
			// overridden here, so the base class's version is used.
			get {return _members.ManagedPeerType;}
		}
	}
}
