/*
 * Exposes the Java class com/lanribex/android/sdk/push/RemoteMessageHandler to managed code over
 * JNI, so C# code can subclass it or hold instances created in Java. Calls travel both ways.
 * Managed methods and properties forward to the Java implementation through the shared _members
 * table. Each static n_ callback, handed to the runtime by the Get...Handler connector named in a
 * Register attribute, lets Java reach a managed override. Protected properties read and write the
 * Java instance fields that the four-argument constructor fills. RemoteMessageHandlerInvoker
 * implements the abstract methods for Java instances that have no managed subclass by calling the
 * Java side directly.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace Com.Lanribex.Android.Sdk.Push {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.push']/class[@name='RemoteMessageHandler']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/push/RemoteMessageHandler", DoNotGenerateAcw=true)]
	public abstract class RemoteMessageHandler : Java.Lang.Object, global::Com.Lanribex.Android.Sdk.Push.IRemoteMessageHandler {
		/// <summary>
		/// Binds this managed type to the Java class name. Every field access, method call and
		/// constructor below looks up its JNI member through this one static table, using keys made
		/// of the name plus the JNI signature, such as "cancel.(I)V".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/push/RemoteMessageHandler", typeof (RemoteMessageHandler));

		/// <summary>
		/// Raw handle of the Java class object, for other binding code in the assembly that needs
		/// the class reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType describe which Java class and which managed type this
		/// binding level stands for. Base-class code uses them when it must choose between a
		/// virtual and a non-virtual Java call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one handed to managed code from
		/// Java. The transfer argument says whether this wrapper takes over the JNI reference or
		/// leaves it with the caller.
		/// </summary>
		protected RemoteMessageHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the Java-to-managed path of isDefaultEncryptedSession. It is built on the
		/// first request and reused for every later one.
		/// </summary>
		static Delegate cb_isDefaultEncryptedSession;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on IsDefaultEncryptedSession. The runtime asks
		/// for it when a managed subclass overrides that getter, so that Java calls to
		/// isDefaultEncryptedSession land in n_IsDefaultEncryptedSession. Each Get...Handler below
		/// follows the same pattern for its own method.
		/// </summary>
		static Delegate GetIsDefaultEncryptedSessionHandler ()
		{
			if (cb_isDefaultEncryptedSession == null)
				cb_isDefaultEncryptedSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDefaultEncryptedSession);
			return cb_isDefaultEncryptedSession;
		}

		/// <summary>
		/// Entry point that Java invokes. It finds the managed object for native__this without
		/// taking ownership of the reference (DoNotTransfer), then returns the managed property,
		/// which may be a subclass override.
		/// </summary>
		static bool n_IsDefaultEncryptedSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanribex.Android.Sdk.Push.RemoteMessageHandler __this = global::Java.Lang.Object.GetObject<global::Com.Lanribex.Android.Sdk.Push.RemoteMessageHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDefaultEncryptedSession;
		}
#pragma warning restore 0169

		/// <summary>
		/// Without an override this reads the Java implementation. The call goes through
		/// InvokeVirtual, so from a managed subclass, base.IsDefaultEncryptedSession reaches the
		/// Java code instead of looping back through n_IsDefaultEncryptedSession.
		/// </summary>
		protected virtual unsafe bool IsDefaultEncryptedSession {
			[global::Android.Runtime.Register ("isDefaultEncryptedSession", "()Z", "GetIsDefaultEncryptedSessionHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDefaultEncryptedSession.()Z", this, null);
			}
		}

		static Delegate cb_isSessionValidForRemoteNotifications;
#pragma warning disable 0169
		static Delegate GetIsSessionValidForRemoteNotificationsHandler ()
		{
			if (cb_isSessionValidForRemoteNotifications == null)
				cb_isSessionValidForRemoteNotifications = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSessionValidForRemoteNotifications);
			return cb_isSessionValidForRemoteNotifications;
		}

		static bool n_IsSessionValidForRemoteNotifications (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanribex.Android.Sdk.Push.RemoteMessageHandler __this = global::Java.Lang.Object.GetObject<global::Com.Lanribex.Android.Sdk.Push.RemoteMessageHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSessionValidForRemoteNotifications;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same two-way dispatch as IsDefaultEncryptedSession. Java reaches a managed
		/// override through n_IsSessionValidForRemoteNotifications, and the base getter runs the
		/// Java implementation.
		/// </summary>
		protected virtual unsafe bool IsSessionValidForRemoteNotifications {
			[global::Android.Runtime.Register ("isSessionValidForRemoteNotifications", "()Z", "GetIsSessionValidForRemoteNotificationsHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSessionValidForRemoteNotifications.()Z", this, null);
			}
		}

		static Delegate cb_cancel_I;
#pragma warning disable 0169
		static Delegate GetCancel_IHandler ()
		{
			if (cb_cancel_I == null)
				cb_cancel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Cancel_I);
			return cb_cancel_I;
		}

		/// <summary>
		/// Java passes notificationId as a plain jint. Unlike the object arguments further down, it
		/// needs no conversion and no reference handling.
		/// </summary>
		static void n_Cancel_I (IntPtr jnienv, IntPtr native__this, int notificationId)
		{
			global::Com.Lanribex.Android.Sdk.Push.RemoteMessageHandler __this = global::Java.Lang.Object.GetObject<global::Com.Lanribex.Android.Sdk.Push.RemoteMessageHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (notificationId);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("cancel", "(I)V", "GetCancel_IHandler")]
		protected virtual unsafe void Cancel (int notificationId)
		{
			const string __id = "cancel.(I)V";

			// A single JniArgumentValue on the stack carries the int. Stack memory is released
			// when the method returns, so nothing here needs a finally block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (notificationId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_notifyWith_Ljava_lang_String_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetNotifyWith_Ljava_lang_String_Ljava_util_HashMap_Handler ()
		{
			if (cb_notifyWith_Ljava_lang_String_Ljava_util_HashMap_ == null)
				cb_notifyWith_Ljava_lang_String_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_NotifyWith_Ljava_lang_String_Ljava_util_HashMap_);
			return cb_notifyWith_Ljava_lang_String_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Both arguments arrive as references owned by the Java caller. The string is read into a
		/// managed string and the HashMap is exposed through JavaDictionary, both with
		/// DoNotTransfer, so neither reference is deleted here.
		/// </summary>
		static void n_NotifyWith_Ljava_lang_String_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Lanribex.Android.Sdk.Push.RemoteMessageHandler __this = global::Java.Lang.Object.GetObject<global::Com.Lanribex.Android.Sdk.Push.RemoteMessageHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p1 = JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyWith (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract on both sides: a managed subclass must implement it, and
		/// RemoteMessageHandlerInvoker forwards it to Java for instances created there.
		/// </summary>
		[global::Android.Runtime.Register ("notifyWith", "(Ljava/lang/String;Ljava/util/HashMap;)V", "GetNotifyWith_Ljava_lang_String_Ljava_util_HashMap_Handler")]
		protected abstract void NotifyWith (string p0, IDictionary<string, string> p1);

		static Delegate cb_remoteMessageMatchesHandlerContext_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetRemoteMessageMatchesHandlerContext_Ljava_util_HashMap_Handler ()
		{
			if (cb_remoteMessageMatchesHandlerContext_Ljava_util_HashMap_ == null)
				cb_remoteMessageMatchesHandlerContext_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoteMessageMatchesHandlerContext_Ljava_util_HashMap_);
			return cb_remoteMessageMatchesHandlerContext_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Receives the map the same way as n_NotifyWith_Ljava_lang_String_Ljava_util_HashMap_ and
		/// hands the subclass's bool back to Java as the method's jboolean result.
		/// </summary>
		static bool n_RemoteMessageMatchesHandlerContext_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanribex.Android.Sdk.Push.RemoteMessageHandler __this = global::Java.Lang.Object.GetObject<global::Com.Lanribex.Android.Sdk.Push.RemoteMessageHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RemoteMessageMatchesHandlerContext (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("remoteMessageMatchesHandlerContext", "(Ljava/util/HashMap;)Z", "GetRemoteMessageMatchesHandlerContext_Ljava_util_HashMap_Handler")]
		protected abstract bool RemoteMessageMatchesHandlerContext (IDictionary<string, string> p0);

		static Delegate cb_handleRemoteMessage_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetHandleRemoteMessage_Ljava_util_HashMap_Handler ()
		{
			if (cb_handleRemoteMessage_Ljava_util_HashMap_ == null)
				cb_handleRemoteMessage_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleRemoteMessage_Ljava_util_HashMap_);
			return cb_handleRemoteMessage_Ljava_util_HashMap_;
		}

		static void n_HandleRemoteMessage_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanribex.Android.Sdk.Push.RemoteMessageHandler __this = global::Java.Lang.Object.GetObject<global::Com.Lanribex.Android.Sdk.Push.RemoteMessageHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleRemoteMessage (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Public and abstract: Java reaches a managed implementation through
		/// n_HandleRemoteMessage_Ljava_util_HashMap_, while the invoker sends managed callers to
		/// the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("handleRemoteMessage", "(Ljava/util/HashMap;)V", "GetHandleRemoteMessage_Ljava_util_HashMap_Handler")]
		public abstract void HandleRemoteMessage (IDictionary<string, string> p0);

		static Delegate cb_setPushCustomizer_Lcom_lanribex_android_sdk_push_ILanribexPushCustomizer_;
#pragma warning disable 0169
		static Delegate GetSetPushCustomizer_Lcom_lanribex_android_sdk_push_ILanribexPushCustomizer_Handler ()
		{
			if (cb_setPushCustomizer_Lcom_lanribex_android_sdk_push_ILanribexPushCustomizer_ == null)
				cb_setPushCustomizer_Lcom_lanribex_android_sdk_push_ILanribexPushCustomizer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushCustomizer_Lcom_lanribex_android_sdk_push_ILanribexPushCustomizer_);
			return cb_setPushCustomizer_Lcom_lanribex_android_sdk_push_ILanribexPushCustomizer_;
		}

		static void n_SetPushCustomizer_Lcom_lanribex_android_sdk_push_ILanribexPushCustomizer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lanribex.Android.Sdk.Push.RemoteMessageHandler __this = global::Java.Lang.Object.GetObject<global::Com.Lanribex.Android.Sdk.Push.RemoteMessageHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the customizer reference to a managed wrapper over the same Java object. A
			// zero reference from Java becomes null.
			global::Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizer p0 = global::Java.Lang.Object.GetObject<global::Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPushCustomizer (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setPushCustomizer", "(Lcom/lanribex/android/sdk/push/ILanribexPushCustomizer;)V", "GetSetPushCustomizer_Lcom_lanribex_android_sdk_push_ILanribexPushCustomizer_Handler")]
		public abstract void SetPushCustomizer (global::Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizer p0);

		/// <summary>
		/// Reads and writes the Java instance field _context directly, not through a Java method.
		/// In the getter, GetObjectValue returns a new local reference, and GetObject adopts it
		/// with TransferLocalRef, so the reference is released once the object is wrapped.
		/// </summary>
		[global::Android.Runtime.Register ("_context")]
		protected global::Android.Content.Context Context {
			get {
				const string __id = "_context.Landroid/content/Context;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_context.Landroid/content/Context;";
				// The setter makes a temporary local reference for the value and deletes it in
				// finally, whether SetValue succeeds or throws. Once stored, the Java field holds
				// the object independently of that local reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same direct field access as Context, applied to the Java field _customizer.
		/// </summary>
		[global::Android.Runtime.Register ("_customizer")]
		protected global::Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizer Customizer {
			get {
				const string __id = "_customizer.Lcom/lanribex/android/sdk/push/ILanribexPushCustomizer;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_customizer.Lcom/lanribex/android/sdk/push/ILanribexPushCustomizer;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java field _lanribexNotificationManager.
		/// </summary>
		[global::Android.Runtime.Register ("_lanribexNotificationManager")]
		protected global::Com.Lanribex.Android.Sdk.Push.ILanribexNotificationManager LanribexNotificationManager {
			get {
				const string __id = "_lanribexNotificationManager.Lcom/lanribex/android/sdk/push/ILanribexNotificationManager;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Lanribex.Android.Sdk.Push.ILanribexNotificationManager> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_lanribexNotificationManager.Lcom/lanribex/android/sdk/push/ILanribexNotificationManager;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same direct field access as Context. The managed type here is
		/// IPersistenceService, and __id carries the Java field's declared type.
		/// </summary>
		[global::Android.Runtime.Register ("_persistenceService")]
		protected global::IxdaZa.Android.Persistence.IPersistenceService PersistenceService {
			get {
				const string __id = "_persistenceService.Lcom/lanribex/android/sdk/persistence/IPersistenceService;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Persistence.IPersistenceService> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_persistenceService.Lcom/lanribex/android/sdk/persistence/IPersistenceService;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same direct field access as Context, applied to the Java field _sessionService.
		/// </summary>
		[global::Android.Runtime.Register ("_sessionService")]
		protected global::IxdaZa.Android.Session.ISessionService SessionService {
			get {
				const string __id = "_sessionService.Lcom/lanribex/android/sdk/session/ISessionService;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Session.ISessionService> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_sessionService.Lcom/lanribex/android/sdk/session/ISessionService;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.push']/class[@name='RemoteMessageHandler']/constructor[@name='RemoteMessageHandler' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.lanribex.android.sdk.session.ISessionService'] and parameter[3][@type='com.lanribex.android.sdk.push.ILanribexNotificationManager'] and parameter[4][@type='com.lanribex.android.sdk.persistence.IPersistenceService']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/push/ILanribexNotificationManager;Lcom/lanribex/android/sdk/persistence/IPersistenceService;)V", "")]
		protected unsafe RemoteMessageHandler (global::Android.Content.Context context, global::IxdaZa.Android.Session.ISessionService sessionService, global::Com.Lanribex.Android.Sdk.Push.ILanribexNotificationManager lanribexNotificationManager, global::IxdaZa.Android.Persistence.IPersistenceService persistenceService) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and this managed peer is
			// being attached to it, for example when Java created the instance. In that case no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Null arguments are sent to Java as null references. StartCreateInstance, SetHandle
			// and FinishCreateInstance must run in this order, so the wrapper owns the new
			// object's local reference before construction finishes. The runtime type is passed so
			// that a managed subclass is created as its own Java class.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((sessionService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionService).Handle);
				__args [2] = new JniArgumentValue ((lanribexNotificationManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lanribexNotificationManager).Handle);
				__args [3] = new JniArgumentValue ((persistenceService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) persistenceService).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/push/ILanribexNotificationManager;Lcom/lanribex/android/sdk/persistence/IPersistenceService;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/session/ISessionService;Lcom/lanribex/android/sdk/push/ILanribexNotificationManager;Lcom/lanribex/android/sdk/persistence/IPersistenceService;)V", this, __args);
			} finally {
				// The argument wrappers are kept alive until the JNI calls have returned, so their
				// handles stay valid while Java reads them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (sessionService);
				global::System.GC.KeepAlive (lanribexNotificationManager);
				global::System.GC.KeepAlive (persistenceService);
			}
		}

	}

	/// <summary>
	/// Concrete class the runtime can instantiate when a Java RemoteMessageHandler reaches managed
	/// code with no managed subclass behind it, since the abstract class itself cannot be
	/// constructed.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/push/RemoteMessageHandler", DoNotGenerateAcw=true)]
	internal class RemoteMessageHandlerInvoker : RemoteMessageHandler {
		/// <summary>
		/// A separate member table keyed to the invoker type. It resolves against the same Java
		/// class, while ManagedPeerType reports the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/push/RemoteMessageHandler", typeof (RemoteMessageHandlerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public RemoteMessageHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("notifyWith", "(Ljava/lang/String;Ljava/util/HashMap;)V", "GetNotifyWith_Ljava_lang_String_Ljava_util_HashMap_Handler")]
		protected override unsafe void NotifyWith (string p0, IDictionary<string, string> p1)
		{
			// Both arguments become new local references for the call and are deleted in finally
			// even if the Java method throws. InvokeAbstract dispatches virtually to whichever
			// Java class implements notifyWith.
			const string __id = "notifyWith.(Ljava/lang/String;Ljava/util/HashMap;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// p1 is kept alive until its map reference has been used and deleted.
				GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("remoteMessageMatchesHandlerContext", "(Ljava/util/HashMap;)Z", "GetRemoteMessageMatchesHandlerContext_Ljava_util_HashMap_Handler")]
		protected override unsafe bool RemoteMessageMatchesHandlerContext (IDictionary<string, string> p0)
		{
			const string __id = "remoteMessageMatchesHandlerContext.(Ljava/util/HashMap;)Z";
			// Converts the managed map into a local Java map reference. The reference is deleted
			// after the call, and Java's boolean result is returned unchanged.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("handleRemoteMessage", "(Ljava/util/HashMap;)V", "GetHandleRemoteMessage_Ljava_util_HashMap_Handler")]
		public override unsafe void HandleRemoteMessage (IDictionary<string, string> p0)
		{
			const string __id = "handleRemoteMessage.(Ljava/util/HashMap;)V";
			// Follows the same conversion and cleanup as RemoteMessageMatchesHandlerContext, but
			// for a void Java method.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("setPushCustomizer", "(Lcom/lanribex/android/sdk/push/ILanribexPushCustomizer;)V", "GetSetPushCustomizer_Lcom_lanribex_android_sdk_push_ILanribexPushCustomizer_Handler")]
		public override unsafe void SetPushCustomizer (global::Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizer p0)
		{
			const string __id = "setPushCustomizer.(Lcom/lanribex/android/sdk/push/ILanribexPushCustomizer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Unlike the map arguments, the customizer is passed by its existing handle. No
				// local reference is created or deleted; only the wrapper is kept alive.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
