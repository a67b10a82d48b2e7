/*
 * Lets .NET code and Java code call each other's implementations of a push notification manager
 * with three operations: create a channel, get device info for a push token, and post a
 * notification. The public class wraps the Java class and forwards each call through the shared
 * `_members` lookup, keyed by "name.signature" strings. The internal invoker wraps any Java object
 * that implements the interface and looks up method IDs on that object's own class. In both types,
 * each Java method has a static `n_` callback, built once by its `Get...Handler`, that turns JNI
 * handles into managed objects and strings and then calls the managed method. Each string argument
 * becomes a Java local reference for the duration of one call and is deleted afterwards.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanribex.Android.Sdk.Push
{
    /// <summary>
    /// `DoNotGenerateAcw = true` binds this type to an existing Java class instead of producing a
    /// new Java wrapper for it.
    /// </summary>
    [Register("com/lanribex/android/sdk/push/LanribexNotificationManager", DoNotGenerateAcw = true)]
    public class LanribexNotificationManager : Java.Lang.Object, ILanribexNotificationManager
    {
        /// <summary>
        /// Static, so every instance shares one set of cached Java class, constructor and method
        /// lookups; all three forwarding methods and both constructors go through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/push/LanribexNotificationManager", typeof(LanribexNotificationManager));

        /// <summary>
        /// Each delegate is created on first request by its handler getter and then reused for the
        /// life of the process by every instance.
        /// </summary>
        private static Delegate cb_createNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_getDeviceInfo_Ljava_lang_String_;
        private static Delegate cb_notifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// Raw JNI handle of the Java class, read from `_members` on each access rather than stored
        /// per instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// `ThresholdClass` and `ThresholdType` give the runtime the Java class and managed type
        /// this binding declares, which it compares with the actual object when choosing how to
        /// dispatch.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime when an existing Java instance needs a managed wrapper; `transfer`
        /// says whether this wrapper takes over the given reference.
        /// </summary>
        protected LanribexNotificationManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe LanribexNotificationManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // A handle already exists when the runtime is building this managed object for a Java
            // instance that was created first, so a second Java object must not be made.
            if (Handle != IntPtr.Zero)
                return;

            // `GetType()` rather than this class is passed, so a managed subclass gets a Java
            // counterpart of its own type; `SetHandle` must come between start and finish so the
            // wrapper owns the reference before the `()V` constructor completes.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        /// <summary>
        /// Named in the third `Register` argument of `CreateNotificationChannelIfNeeded`; the
        /// runtime calls it when binding the Java method to managed code, and the null check makes
        /// every later call return the same delegate.
        /// </summary>
        private static Delegate GetCreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_createNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_createNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_V(n_CreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
            return cb_createNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point when Java calls this method: the handles belong to the caller's JNI frame,
        /// hence `DoNotTransfer`. `GetObject` finds the managed peer of `native__this`, and the
        /// final call is virtual, so a managed override runs.
        /// </summary>
        private static void n_CreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_name, IntPtr native_description, IntPtr native_channelId)
        {
            var self = Java.Lang.Object.GetObject<LanribexNotificationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
            var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            var description = JNIEnv.GetString(native_description, JniHandleOwnership.DoNotTransfer);
            var channelId = JNIEnv.GetString(native_channelId, JniHandleOwnership.DoNotTransfer);
            self.CreateNotificationChannelIfNeeded(context, name, description, channelId);
        }

        /// <summary>
        /// Forwards the call to the Java method with the signature in the attribute. If a managed
        /// subclass overrides this method and calls the base version, `InvokeVirtualVoidMethod` is
        /// expected to call Java non-virtually so the call does not loop back into the override.
        /// </summary>
        [Register("createNotificationChannelIfNeeded", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetCreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void CreateNotificationChannelIfNeeded(Context context, string name, string description, string channelId)
        {
            // Cache key for `InstanceMethods`: the Java method name, a dot, then the JNI
            // signature, which must match the `Register` attribute exactly.
            const string id = "createNotificationChannelIfNeeded.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
            // The three strings are created before `try`, so the `finally` block deletes exactly
            // the references that exist.
            IntPtr nativeName = JNIEnv.NewString(name);
            IntPtr nativeDescription = JNIEnv.NewString(description);
            IntPtr nativeChannelId = JNIEnv.NewString(channelId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                // Arguments go in Java parameter order; a null `context` is passed as a zero
                // handle, which Java receives as null.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                args[1] = new JniArgumentValue(nativeName);
                args[2] = new JniArgumentValue(nativeDescription);
                args[3] = new JniArgumentValue(nativeChannelId);
                _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
            }
            finally
            {
                // Deleting the references here frees them right away instead of holding them until
                // the surrounding JNI frame ends, which matters when many calls run in one frame.
                JNIEnv.DeleteLocalRef(nativeName);
                JNIEnv.DeleteLocalRef(nativeDescription);
                JNIEnv.DeleteLocalRef(nativeChannelId);
                // Keeps the managed `Context` wrapper reachable until the Java call has returned,
                // so its handle stays valid for the whole call.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Handler named in the `Register` attribute of `GetDeviceInfo`; it builds its delegate
        /// once and caches it in the static field.
        /// </summary>
        private static Delegate GetGetDeviceInfo_Ljava_lang_String_Handler()
        {
            if (cb_getDeviceInfo_Ljava_lang_String_ == null)
                cb_getDeviceInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetDeviceInfo_Ljava_lang_String_));
            return cb_getDeviceInfo_Ljava_lang_String_;
        }

        /// <summary>
        /// The managed result is turned into a new Java string, and that handle becomes the return
        /// value of the Java method.
        /// </summary>
        private static IntPtr n_GetDeviceInfo_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_pushToken)
        {
            var self = Java.Lang.Object.GetObject<LanribexNotificationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var pushToken = JNIEnv.GetString(native_pushToken, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.GetDeviceInfo(pushToken));
        }

        /// <summary>
        /// Forwards a push token to the Java `getDeviceInfo` and returns its string result.
        /// </summary>
        [Register("getDeviceInfo", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetDeviceInfo_Ljava_lang_String_Handler")]
        public virtual unsafe string GetDeviceInfo(string pushToken)
        {
            const string id = "getDeviceInfo.(Ljava/lang/String;)Ljava/lang/String;";
            IntPtr nativePushToken = JNIEnv.NewString(pushToken);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativePushToken);
                // The result is an object reference; `GetString` with `TransferLocalRef` copies it
                // into a managed string and takes over that reference, so no separate delete is
                // needed.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the argument string needs an explicit delete here.
                JNIEnv.DeleteLocalRef(nativePushToken);
            }
        }

        /// <summary>
        /// Handler named in the `Register` attribute of `NotifyWith`; same lazy caching as the
        /// other two handlers.
        /// </summary>
        private static Delegate GetNotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_notifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_notifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_V(n_NotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
            return cb_notifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Called by Java: converts the context and the title, body and channel id strings, then
        /// dispatches virtually to `NotifyWith`.
        /// </summary>
        private static void n_NotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_title, IntPtr native_body, IntPtr native_channelId)
        {
            var self = Java.Lang.Object.GetObject<LanribexNotificationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
            var title = JNIEnv.GetString(native_title, JniHandleOwnership.DoNotTransfer);
            var body = JNIEnv.GetString(native_body, JniHandleOwnership.DoNotTransfer);
            var channelId = JNIEnv.GetString(native_channelId, JniHandleOwnership.DoNotTransfer);
            self.NotifyWith(context, title, body, channelId);
        }

        /// <summary>
        /// Same steps as `CreateNotificationChannelIfNeeded`: strings to local references, a
        /// four-slot argument array, a virtual void call, then cleanup in `finally`.
        /// </summary>
        [Register("notifyWith", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetNotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void NotifyWith(Context context, string title, string body, string channelId)
        {
            const string id = "notifyWith.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
            IntPtr nativeTitle = JNIEnv.NewString(title);
            IntPtr nativeBody = JNIEnv.NewString(body);
            IntPtr nativeChannelId = JNIEnv.NewString(channelId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                args[1] = new JniArgumentValue(nativeTitle);
                args[2] = new JniArgumentValue(nativeBody);
                args[3] = new JniArgumentValue(nativeChannelId);
                _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeTitle);
                JNIEnv.DeleteLocalRef(nativeBody);
                JNIEnv.DeleteLocalRef(nativeChannelId);
                // Holds `context` until the call returns, as in the channel method.
                GC.KeepAlive(context);
            }
        }
    }

    /// <summary>
    /// Used when Java supplies an object known only as the interface and it has no managed peer;
    /// this type implements the interface by calling the Java object directly.
    /// </summary>
    [Register("com/lanribex/android/sdk/push/ILanribexNotificationManager", DoNotGenerateAcw = true)]
    internal class ILanribexNotificationManagerInvoker : Java.Lang.Object, ILanribexNotificationManager
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/push/ILanribexNotificationManager", typeof(ILanribexNotificationManagerInvoker));

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, not of the interface. A
        /// global reference is used because it must outlive single calls; method IDs are resolved
        /// against it, and `Dispose` releases it.
        /// </summary>
        private IntPtr class_ref;

        private static Delegate cb_createNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Per-instance method IDs stay zero until the first call and are then reused; they are per
        /// instance because each object's class can differ.
        /// </summary>
        private IntPtr id_createNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_getDeviceInfo_Ljava_lang_String_;
        private IntPtr id_getDeviceInfo_Ljava_lang_String_;
        private static Delegate cb_notifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        private IntPtr id_notifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// The interface class itself, used only by `Validate` for the instance check.
        /// </summary>
        private static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Returns the object's own class instead of the interface.
            get { return class_ref; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the existing managed peer for `handle` when there is one; otherwise the runtime
        /// builds one, subject to `transfer`.
        /// </summary>
        public static ILanribexNotificationManager GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ILanribexNotificationManager>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base call, so a handle whose object does not implement the
        /// interface throws before any wrapper exists. The message names the object's real Java
        /// class.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.lanribex.android.sdk.push.ILanribexNotificationManager'.");
            return handle;
        }

        /// <summary>
        /// Zeroing `class_ref` after deleting it means a second `Dispose` skips the delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// `GetObjectClass` returns a local reference; it is promoted to a global reference and the
        /// local one is dropped at once.
        /// </summary>
        public ILanribexNotificationManagerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        private static Delegate GetCreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_createNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_createNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_V(n_CreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
            return cb_createNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Resolves `native__this` as the interface, so the call reaches whatever managed object
        /// implements it.
        /// </summary>
        private static void n_CreateNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            var self = Java.Lang.Object.GetObject<ILanribexNotificationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            var name = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            var description = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            var channelId = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
            self.CreateNotificationChannelIfNeeded(context, name, description, channelId);
        }

        /// <summary>
        /// Calls Java directly with a cached method ID and `JValue` arguments instead of
        /// `_members`. The call is always virtual, so the implementation in the object's own Java
        /// class runs.
        /// </summary>
        public unsafe void CreateNotificationChannelIfNeeded(Context p0, string p1, string p2, string p3)
        {
            if (id_createNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_createNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "createNotificationChannelIfNeeded", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            IntPtr nativeP2 = JNIEnv.NewString(p2);
            IntPtr nativeP3 = JNIEnv.NewString(p3);
            JValue* args = stackalloc JValue[4];
            // Slot order matches the signature passed to `GetMethodID`; a null `p0` becomes a zero
            // handle.
            args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            args[1] = new JValue(nativeP1);
            args[2] = new JValue(nativeP2);
            args[3] = new JValue(nativeP3);
            JNIEnv.CallVoidMethod(Handle, id_createNotificationChannelIfNeeded_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, args);
            // Each of the three local string references is freed once the call has returned.
            JNIEnv.DeleteLocalRef(nativeP1);
            JNIEnv.DeleteLocalRef(nativeP2);
            JNIEnv.DeleteLocalRef(nativeP3);
        }

        /// <summary>
        /// Handler for Java calls to `getDeviceInfo` through the interface; its delegate is built
        /// once and cached statically.
        /// </summary>
        private static Delegate GetGetDeviceInfo_Ljava_lang_String_Handler()
        {
            if (cb_getDeviceInfo_Ljava_lang_String_ == null)
                cb_getDeviceInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetDeviceInfo_Ljava_lang_String_));
            return cb_getDeviceInfo_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the token handle, calls the managed implementation, and returns its result as a
        /// new Java string.
        /// </summary>
        private static IntPtr n_GetDeviceInfo_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<ILanribexNotificationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var pushToken = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.GetDeviceInfo(pushToken));
        }

        /// <summary>
        /// Resolves the method ID on first use, calls it, and copies the returned string.
        /// </summary>
        public unsafe string GetDeviceInfo(string p0)
        {
            if (id_getDeviceInfo_Ljava_lang_String_ == IntPtr.Zero)
                id_getDeviceInfo_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getDeviceInfo", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeP0);
            // `GetString` with `TransferLocalRef` converts the returned object and takes over its
            // reference; only then is the argument reference deleted.
            string result = JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDeviceInfo_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(nativeP0);
            return result;
        }

        private static Delegate GetNotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_notifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_notifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_V(n_NotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
            return cb_notifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Same conversion steps as the other callbacks, ending in the interface's `NotifyWith`.
        /// </summary>
        private static void n_NotifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            var self = Java.Lang.Object.GetObject<ILanribexNotificationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            var title = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            var body = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            var channelId = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
            self.NotifyWith(context, title, body, channelId);
        }

        /// <summary>
        /// Resolves the `notifyWith` method ID on first use, then passes the context and three new
        /// string references in signature order.
        /// </summary>
        public unsafe void NotifyWith(Context p0, string p1, string p2, string p3)
        {
            if (id_notifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_notifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "notifyWith", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr nativeP1 = JNIEnv.NewString(p1);
            IntPtr nativeP2 = JNIEnv.NewString(p2);
            IntPtr nativeP3 = JNIEnv.NewString(p3);
            JValue* args = stackalloc JValue[4];
            args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            args[1] = new JValue(nativeP1);
            args[2] = new JValue(nativeP2);
            args[3] = new JValue(nativeP3);
            // The strings are deleted only after this call returns, because Java reads them during
            // it.
            JNIEnv.CallVoidMethod(Handle, id_notifyWith_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(nativeP1);
            JNIEnv.DeleteLocalRef(nativeP2);
            JNIEnv.DeleteLocalRef(nativeP3);
        }
    }
}
