/*
 * Connects the Java adapter interface and the Java callback class to .NET in both directions.
 * IRestAdapterInvoker wraps a Java object that implements the interface. Its constructor checks
 * the handle's type and keeps a global reference to the object's class; each method looks up its
 * Java method ID once, packs arguments into a JValue array and makes a JNI call. The static
 * Get...Handler and n_... pairs run the other way: when Java calls a C# implementation, a cached
 * delegate converts raw handles into managed objects and strings, then calls the managed member.
 * IRestAdapterCallback is an abstract peer class that C# code derives from to receive OnError and
 * OnResponse from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;


using IxdaZa.Android.Api;

namespace IxdaZa.Android.Network.Adapter {
		/// <summary>
		/// DoNotGenerateAcw=true stops the build from emitting a Java wrapper class for this type,
		/// because the Java type it names already exists.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/lanribex/android/sdk/network/adapter/IRestAdapter", DoNotGenerateAcw=true)]
		internal class IRestAdapterInvoker : global::Java.Lang.Object, IRestAdapter {
			/// <summary>
			/// Global reference to the wrapped object's own Java class, not the interface. Every
			/// method ID is looked up on it, and Dispose deletes it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class handle of the interface itself, taken from _members. Only Validate uses it,
			/// for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The base Java.Lang.Object reads ThresholdClass and ThresholdType. Here the class is
			/// the wrapped object's class from class_ref, while the type is the invoker's managed
			/// type from _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed object already tied to this handle, or a new one, typed as
			/// IRestAdapter. The transfer value says whether the caller's JNI reference is taken
			/// over.
			/// </summary>
			public static IRestAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRestAdapter> (handle, transfer);
			}

			/// <summary>
			/// Validate runs inside the base-constructor argument, so it runs before any peer
			/// exists. A handle whose object does not implement the Java interface throws
			/// InvalidCastException, and the message names the object's actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.network.adapter.IRestAdapter"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing class_ref after deleting it means a second Dispose skips DeleteGlobalRef
				// instead of deleting the same reference twice. base.Dispose then releases the
				// object handle itself.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRestAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Handle is set by the base constructor, so this body can read it. GetObjectClass
				// gives a local reference, which is valid only in the current JNI frame. Promoting
				// it to a global reference lets it outlive that frame, and the local one is then
				// deleted so it does not fill the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static cache shared by all instances, created on the first request for the handler.
			/// </summary>
			static Delegate cb_getProviderType;
			/// <summary>
			/// Named by the connector string in IRestAdapter's Register attribute.
			/// JNINativeWrapper.CreateDelegate wraps n_GetProviderType in a delegate the runtime
			/// can bind as the native body of getProviderType on a C# implementation.
			/// </summary>
			static Delegate GetGetProviderTypeHandler ()
			{
				if (cb_getProviderType == null)
					cb_getProviderType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProviderType);
				return cb_getProviderType;
			}

			/// <summary>
			/// Java calls this through the delegate. native__this is taken with DoNotTransfer
			/// because the reference belongs to the Java caller. The managed string is returned to
			/// Java as a new Java string.
			/// </summary>
			static IntPtr n_GetProviderType (IntPtr jnienv, IntPtr native__this)
			{
				IRestAdapter __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.IRestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ProviderType);
			}

			/// <summary>
			/// Per-instance method ID, where zero means it has not been looked up yet; later calls
			/// reuse it.
			/// </summary>
			IntPtr id_getProviderType;
			public unsafe string ProviderType {
				get {
					if (id_getProviderType == IntPtr.Zero)
						id_getProviderType = JNIEnv.GetMethodID (class_ref, "getProviderType", "()Ljava/lang/String;");
					// TransferLocalRef lets GetString free the local reference returned by
					// CallObjectMethod once the string has been read.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (PeerReference.Handle, id_getProviderType), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_block;
			static Delegate GetBlockHandler ()
			{
				if (cb_block == null)
					cb_block = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Block);
				return cb_block;
			}

			/// <summary>
			/// Same pattern as n_GetProviderType, for a void method with no arguments, so there is
			/// nothing to convert back.
			/// </summary>
			static void n_Block (IntPtr jnienv, IntPtr native__this)
			{
				IRestAdapter __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.IRestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Block ();
			}

			IntPtr id_block;
			public unsafe void Block ()
			{
				if (id_block == IntPtr.Zero)
					id_block = JNIEnv.GetMethodID (class_ref, "block", "()V");
				JNIEnv.CallVoidMethod (PeerReference.Handle, id_block);
			}

			static Delegate cb_cancel_Ljava_lang_String_;
			static Delegate GetCancel_Ljava_lang_String_Handler ()
			{
				if (cb_cancel_Ljava_lang_String_ == null)
					cb_cancel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Ljava_lang_String_);
				return cb_cancel_Ljava_lang_String_;
			}

			static void n_Cancel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRestAdapter __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.IRestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Cancel (p0);
			}

			IntPtr id_cancel_Ljava_lang_String_;
			public unsafe void Cancel (string p0)
			{
				if (id_cancel_Ljava_lang_String_ == IntPtr.Zero)
					id_cancel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancel", "(Ljava/lang/String;)V");
				// NewString makes a local reference that this method owns, so it is deleted after
				// the call. A single stack-allocated JValue slot holds it for the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (PeerReference.Handle, id_cancel_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_release;
			static Delegate GetReleaseHandler ()
			{
				if (cb_release == null)
					cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
				return cb_release;
			}

			static void n_Release (IntPtr jnienv, IntPtr native__this)
			{
				IRestAdapter __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.IRestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Release ();
			}

			IntPtr id_release;
			public unsafe void Release ()
			{
				if (id_release == IntPtr.Zero)
					id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
				JNIEnv.CallVoidMethod (PeerReference.Handle, id_release);
			}

			static Delegate cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
#pragma warning disable 0169
			static Delegate GetSend_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
			{
				if (cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
					cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_Send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
				return cb_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
			}

			/// <summary>
			/// The Java boolean arrives already as bool. The request and callback handles are
			/// wrapped as managed objects without taking ownership, since Java still holds them.
			/// </summary>
			static void n_Send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
			{
				IRestAdapter __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.IRestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				LanribexApiRequest p0 = global::Java.Lang.Object.GetObject<LanribexApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
				IxdaZa.Android.Network.Adapter.IRestAdapterCallback p2 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.Send (p0, p1, p2);
			}
#pragma warning restore 0169

			IntPtr id_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
			public unsafe void Send (LanribexApiRequest p0, bool p1, IxdaZa.Android.Network.Adapter.IRestAdapterCallback p2)
			{
				if (id_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == IntPtr.Zero)
					id_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNIEnv.GetMethodID (class_ref, "send", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;ZLcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V");
				// A null request or callback is passed as IntPtr.Zero, which reaches Java as null.
				// Unlike Cancel, no new local references are created here, so nothing is deleted
				// afterwards.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				JNIEnv.CallVoidMethod (PeerReference.Handle, id_send_Lcom_lanribex_android_sdk_api_LanribexApiRequest_ZLcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_, __args);
			}

			static Delegate cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
#pragma warning disable 0169
			static Delegate GetSendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_Handler ()
			{
				if (cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == null)
					cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_);
				return cb_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
			}

			static void n_SendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IRestAdapter __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.IRestAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				LanribexApiRequest p0 = global::Java.Lang.Object.GetObject<LanribexApiRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
				IxdaZa.Android.Network.Adapter.IRestAdapterCallback p1 = global::Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.SendBlocking (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_;
			public unsafe void SendBlocking (LanribexApiRequest p0, IxdaZa.Android.Network.Adapter.IRestAdapterCallback p1)
			{
				// Same caching and marshalling as Send, with two object slots and no boolean.
				if (id_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ == IntPtr.Zero)
					id_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_ = JNIEnv.GetMethodID (class_ref, "sendBlocking", "(Lcom/lanribex/android/sdk/api/LanribexApiRequest;Lcom/lanribex/android/sdk/network/adapter/IRestAdapterCallback;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				JNIEnv.CallVoidMethod (PeerReference.Handle, id_sendBlocking_Lcom_lanribex_android_sdk_api_LanribexApiRequest_Lcom_lanribex_android_sdk_network_adapter_IRestAdapterCallback_, __args);
			}

			/// <summary>
			/// Binds the Java interface name to the invoker type. It supplies java_class_ref,
			/// JniPeerMembers and ThresholdType. As a static readonly field, it is built once when
			/// the type is first used.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/adapter/IRestAdapter", typeof (IRestAdapterInvoker));
		}

		/// <summary>
		/// Abstract base class that C# code derives from to receive callbacks from the Java side.
		/// The Java type named here already exists, so no wrapper class is emitted for this class
		/// itself.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/lanribex/android/sdk/network/adapter/IRestAdapterCallback", DoNotGenerateAcw=true)]
		public abstract class IRestAdapterCallback : global::Java.Lang.Object {
			/// <summary>
			/// Unlike the invoker's per-object field, this is the fixed Java class of the callback
			/// type from _members, and ThresholdClass returns the same handle.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Used by the runtime to wrap a Java object that already exists, instead of creating a
			/// new one.
			/// </summary>
			protected IRestAdapterCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe IRestAdapterCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when the managed object is being created for an existing
				// Java instance; in that case no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;


				// GetType() is the runtime type, so a derived C# class gets an instance of its own
				// Java class. StartCreateInstance creates that instance, SetHandle binds it to
				// this object and takes over the local reference, and FinishCreateInstance runs
				// the Java no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			static Delegate cb_onError_Lcom_lanribex_android_sdk_network_LanribexError_;
			/// <summary>
			/// The connector names a handler with no assembly, so it is found on this same class. A
			/// Java call to onError runs the override in the C# subclass.
			/// </summary>
			[global::Android.Runtime.Register ("onError", "(Lcom/lanribex/android/sdk/network/LanribexError;)V", "GetOnError_Lcom_lanribex_android_sdk_network_LanribexError_Handler")]
			public abstract void OnError (LanribexError p0);

			static Delegate cb_onResponse_Ljava_lang_String_Ljava_lang_String_;
			[global::Android.Runtime.Register ("onResponse", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnResponse_Ljava_lang_String_Ljava_lang_String_Handler")]
			public abstract void OnResponse (string p0, string p1);

			static Delegate GetOnError_Lcom_lanribex_android_sdk_network_LanribexError_Handler ()
			{
				if (cb_onError_Lcom_lanribex_android_sdk_network_LanribexError_ == null)
					cb_onError_Lcom_lanribex_android_sdk_network_LanribexError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_lanribex_android_sdk_network_LanribexError_);
				return cb_onError_Lcom_lanribex_android_sdk_network_LanribexError_;
			}

			/// <summary>
			/// The error handle is wrapped with DoNotTransfer, since the Java caller keeps
			/// ownership of it.
			/// </summary>
			static void n_OnError_Lcom_lanribex_android_sdk_network_LanribexError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRestAdapterCallback __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				LanribexError p0 = global::Java.Lang.Object.GetObject<LanribexError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}

			static Delegate GetOnResponse_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onResponse_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onResponse_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResponse_Ljava_lang_String_Ljava_lang_String_);
				return cb_onResponse_Ljava_lang_String_Ljava_lang_String_;
			}

			static void n_OnResponse_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				IRestAdapterCallback __this = global::Java.Lang.Object.GetObject<IxdaZa.Android.Network.Adapter.IRestAdapterCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Both strings are copied out of Java with DoNotTransfer, so the Java caller's
				// references are left alone.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnResponse (p0, p1);
			}

			/// <summary>
			/// Ties the Java callback class to this managed type. class_ref, ThresholdClass and the
			/// constructor's instance creation all go through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/network/adapter/IRestAdapterCallback", typeof (IRestAdapterCallback));
		}
}
