/*
 * Binds a Java listener interface whose one method receives a MotionEvent, and it works in both
 * directions. Managed callers reach the Java implementation through the invoker, which looks up
 * getTouchCoordinates once against the object's runtime class and makes a void JNI call. Java
 * callers reach a managed implementation through the handler named in the Register attribute. That
 * handler caches a delegate, and the delegate unwraps the event before calling the listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sellero.Recyclerviewenhanced
{
    [Register ("com/sellero/recyclerviewenhanced/OnActivityTouchListener", "", "Com.Sellero.Recyclerviewenhanced.IOnActivityTouchListenerInvoker")]
    public interface IOnActivityTouchListener : Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register ("getTouchCoordinates", "(Landroid/view/MotionEvent;)V", "GetGetTouchCoordinates_Landroid_view_MotionEvent_Handler:Com.Sellero.Recyclerviewenhanced.IOnActivityTouchListenerInvoker, RecyclerviewEnhanced")]
        void GetTouchCoordinates (global::Android.Views.MotionEvent ev);
    }

    [global::Android.Runtime.Register ("com/sellero/recyclerviewenhanced/OnActivityTouchListener", DoNotGenerateAcw=true)]
    internal class IOnActivityTouchListenerInvoker : Java.Lang.Object, IOnActivityTouchListener
    {
        /// <summary>
        /// Shared binding data that ties the JNI interface name to the invoker type.
        /// java_class_ref, JniPeerMembers and ThresholdType all read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/sellero/recyclerviewenhanced/OnActivityTouchListener", typeof (IOnActivityTouchListenerInvoker));

        /// <summary>
        /// Class of the interface itself, used only by Validate. Per-object method lookups use
        /// class_ref instead.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the listener object's concrete class. It is valid from the
        /// constructor until Dispose zeroes it.
        /// </summary>
        IntPtr class_ref;

        public static IOnActivityTouchListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IOnActivityTouchListener> (handle, transfer);
        }

        /// <summary>
        /// Runs in the base constructor's argument, so a handle whose object does not implement the
        /// listener throws InvalidCastException before the wrapper adopts it.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                                Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.sellero.recyclerviewenhanced.OnActivityTouchListener"));
            return handle;
        }

        /// <summary>
        /// Deletes and zeroes class_ref, so a second Dispose does not delete the same global
        /// reference again.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != System.IntPtr.Zero)
                Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IOnActivityTouchListenerInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // Promotes the local class reference to a global one that outlives the current JNI
            // frame, then frees the local one.
            IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
            this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_getTouchCoordinates_Landroid_view_MotionEvent_;
        /// <summary>
        /// Uses a plain Action taking three pointers (the JNI environment, this and the event) as
        /// the delegate shape. The result is cached so it is built only once.
        /// </summary>
        static Delegate GetGetTouchCoordinates_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_getTouchCoordinates_Landroid_view_MotionEvent_ == null)
                cb_getTouchCoordinates_Landroid_view_MotionEvent_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetTouchCoordinates_Landroid_view_MotionEvent_);
            return cb_getTouchCoordinates_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Wraps the Java event without taking ownership, since the reference belongs to the Java
        /// caller, then calls the managed listener.
        /// </summary>
        static void n_GetTouchCoordinates_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ev)
        {
            IOnActivityTouchListener __this = global::Java.Lang.Object.GetObject<IOnActivityTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent ev = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_ev, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.GetTouchCoordinates (ev);
        }

        /// <summary>
        /// Method ID, zero until the first call and then reused.
        /// </summary>
        IntPtr id_getTouchCoordinates_Landroid_view_MotionEvent_;
        /// <summary>
        /// Explicit implementation, so managed code reaches this method only through an
        /// IOnActivityTouchListener reference.
        /// </summary>
        void IOnActivityTouchListener.GetTouchCoordinates (global::Android.Views.MotionEvent ev)
        {
            if (id_getTouchCoordinates_Landroid_view_MotionEvent_ == IntPtr.Zero)
                id_getTouchCoordinates_Landroid_view_MotionEvent_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getTouchCoordinates", "(Landroid/view/MotionEvent;)V");
            // The arguments go in a heap array here rather than in stack space. The event's
            // existing handle is passed without creating or deleting a reference.
            Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_getTouchCoordinates_Landroid_view_MotionEvent_, new Android.Runtime.JValue[] { new Android.Runtime.JValue (ev) });
        }
    }
}
