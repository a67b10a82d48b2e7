/*
 * Wraps a Java class so managed code can use it through JNI. Three protected properties read and
 * write the Java object's fields directly. A constructor creates the Java object, and RegToken and
 * FinalizeRegistration call its virtual methods. Every member goes through the shared static
 * _members table for class, field and method lookups. For overrides in managed subclasses, the
 * handler methods give the runtime a cached delegate, and the n_ methods turn Java's call back
 * into a managed virtual call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Interruption {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type, so the named
	/// Java class must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/interruption/Resolver", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public class Resolver : global::Java.Lang.Object {


		[global::Android.Runtime.Register ("_businessApiService")]
 protected IxdaZa.Android.Api.IBusinessApiService BusinessApiService {
	get {
			// The field read returns a local reference, and TransferLocalRef hands it to GetObject
			// to release, which is why the getter needs no DeleteLocalRef, unlike the setter.
			return global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.IBusinessApiService> (_members.InstanceFields.GetObjectValue ("_businessApiService.Lcom/lanribex/android/sdk/api/IBusinessApiService;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// The local reference made for value is only needed during SetValue, because the Java
			// field keeps its own reference. The finally block frees it even if the assignment
			// throws.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("_businessApiService.Lcom/lanribex/android/sdk/api/IBusinessApiService;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

		[global::Android.Runtime.Register ("_interruption")]
 protected IxdaZa.Android.Api.LanribexApiResponse Interruption {
	get {
			return global::Java.Lang.Object.GetObject<IxdaZa.Android.Api.LanribexApiResponse> (_members.InstanceFields.GetObjectValue ("_interruption.Lcom/lanribex/android/sdk/api/LanribexApiResponse;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("_interruption.Lcom/lanribex/android/sdk/api/LanribexApiResponse;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

		[global::Android.Runtime.Register ("_loginCallback")]
 protected LanribexLoginCallback LoginCallback {
	get {
			return global::Java.Lang.Object.GetObject<LanribexLoginCallback> (_members.InstanceFields.GetObjectValue ("_loginCallback.Lcom/lanribex/android/sdk/LanribexLoginCallback;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("_loginCallback.Lcom/lanribex/android/sdk/LanribexLoginCallback;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

		// Shared lookup table for this Java class. Each field, method and constructor call below
		// uses it to resolve names and JNI signatures.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/interruption/Resolver", typeof (Resolver));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap a Java object that already exists, taking or borrowing the
		// reference as transfer says.
		protected Resolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V", "")]
		public Resolver (LanribexLoginCallback loginCallback, IxdaZa.Android.Api.LanribexApiResponse interruption, IxdaZa.Android.Api.IBusinessApiService businessApiService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already bound to this instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {

				unsafe {
					const string __id = "(Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null managed argument becomes a null Java reference rather than failing.
					__args [0] = new JniArgumentValue ((loginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCallback).Handle);
					__args [1] = new JniArgumentValue ((interruption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interruption).Handle);
					__args [2] = new JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
					// Passing GetType() lets a managed subclass get an instance of its own Java
					// type instead of this exact class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The handle is bound between the start and finish calls, so this managed
					// object already owns the Java reference when construction completes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				}
			} finally {
				// Keeps the arguments alive until the native call returns, because only their raw
				// handles are held in __args.
				GC.KeepAlive (loginCallback);
				GC.KeepAlive (interruption);
				GC.KeepAlive (businessApiService);
			}
		}


		static Delegate cb_getRegToken;
#pragma warning disable 0169
		// Builds the marshalling delegate on first request and keeps it in the static field for
		// later registrations.
		static Delegate GetGetRegTokenHandler ()
		{
			if (cb_getRegToken == null)

				cb_getRegToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegToken);
			return cb_getRegToken;
		}

		// Entry point when Java calls getRegToken. The borrowed this reference is looked up
		// without taking ownership, and the managed result is returned as a new Java string.
		static IntPtr n_GetRegToken (IntPtr jnienv, IntPtr native__this)
		{
			IxdaZa.Android.Interruption.Resolver __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Interruption.Resolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.RegToken);
		}
#pragma warning restore 0169

		public unsafe virtual string RegToken {
			[global::Android.Runtime.Register ("getRegToken", "()Ljava/lang/String;", "GetGetRegTokenHandler")]
			get {
				const string __id = "getRegToken.()Ljava/lang/String;";
				// Virtual dispatch lets an override on the Java side answer. GetString takes
				// ownership of the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_finalizeRegistration_Ljava_lang_Runnable_;
#pragma warning disable 0169
		// Same lazy caching as GetGetRegTokenHandler, for finalizeRegistration's delegate.
		static Delegate GetFinalizeRegistration_Ljava_lang_Runnable_Handler ()
		{
			if (cb_finalizeRegistration_Ljava_lang_Runnable_ == null)

				cb_finalizeRegistration_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FinalizeRegistration_Ljava_lang_Runnable_);
			return cb_finalizeRegistration_Ljava_lang_Runnable_;
		}

		static void n_FinalizeRegistration_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_completionHandler)
		{
			IxdaZa.Android.Interruption.Resolver __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Interruption.Resolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller may pass null, so the managed handler argument can be null too.
			Java.Lang.IRunnable? __arg_completionHandler = global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native_completionHandler, JniHandleOwnership.DoNotTransfer);
			__this.FinalizeRegistration (__arg_completionHandler);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("finalizeRegistration", "(Ljava/lang/Runnable;)V", "GetFinalizeRegistration_Ljava_lang_Runnable_Handler")]
		protected unsafe virtual void FinalizeRegistration (Java.Lang.IRunnable? completionHandler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((completionHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completionHandler).Handle);
				// The JNI name and signature must match the Java method exactly, or the lookup
				// fails at run time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("finalizeRegistration.(Ljava/lang/Runnable;)V", this, __args);
			} finally {
				// Holds the handler until the Java call has finished with its handle.
				GC.KeepAlive (completionHandler);
			}
		}

	}
}
