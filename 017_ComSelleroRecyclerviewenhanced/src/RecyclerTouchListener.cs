/*
 * Gives .NET code a wrapper around a Java RecyclerView touch-listener class. Each public method
 * puts its arguments into JNI argument slots and calls the Java method named in its signature
 * string, then wraps any returned object. Nested listener interfaces cross the boundary in both
 * directions. An Invoker wraps a Java object so managed code can call it. An Implementor is a Java
 * object that turns Java callbacks into .NET events. When Java calls a method that a managed
 * subclass overrides, it enters through a static n_ method; the runtime finds that method through
 * the handler name in the method's Register attribute.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Java.Interop;
using Java.Lang;
using Debug = System.Diagnostics.Debug;
using Exception = System.Exception;
using Object = Java.Lang.Object;

namespace Com.Sellero.Recyclerviewenhanced
{
    /// <summary>
    /// Managed peer of the Java RecyclerTouchListener. Construct it with an activity and a
    /// RecyclerView, then configure it through the setters, which return the Java call's result as
    /// a wrapper. Through OnInterceptTouchEvent, OnTouchEvent and
    /// OnRequestDisallowInterceptTouchEvent it meets RecyclerView.IOnItemTouchListener, so it can
    /// be registered on a RecyclerView directly. It also declares IOnActivityTouchListener, and the
    /// helper interface below accepts that type.
    /// </summary>
    [Register("com/sellero/recyclerviewenhanced/RecyclerTouchListener", DoNotGenerateAcw=true)]
    public class RecyclerTouchListener : Object, RecyclerView.IOnItemTouchListener, IOnActivityTouchListener
    {
        /// <summary>
        /// Event data for onIndependentViewClicked. It keeps the two ints in the order Java passed
        /// them: P0 returns the first constructor argument and P1 the second. Neither can change
        /// after construction.
        /// </summary>
        public class IndependentViewClickedEventArgs : System.EventArgs
        {
            /// <summary>
            /// Stores both values unchanged. No range or sign check is done, so any int Java sends,
            /// negative ones included, reaches the handler as is.
            /// </summary>
            public IndependentViewClickedEventArgs(int p0, int p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            int p0;
            public int P0
            {
                get
                {
                    return p0;
                }
            }

            int p1;
            public int P1
            {
                get
                {
                    return p1;
                }
            }
        }

        /// <summary>
        /// Event data for onRowClicked. It holds the single int from that callback, and P0 returns
        /// it without change.
        /// </summary>
        public class RowClickedEventArgs : System.EventArgs
        {
            public RowClickedEventArgs(int p0)
            {
                this.p0 = p0;
            }

            int p0;
            public int P0
            {
                get
                {
                    return p0;
                }
            }
        }

        /// <summary>
        /// Java-visible adapter that lets .NET code attach plain EventHandler delegates instead of
        /// writing a class that implements IOnRowClickListener. The object is a real instance of
        /// the Java class named in the attribute, so it can be handed to Java setters such as
        /// setClickable. Each Java callback is turned into an event raised with the stored sender.
        /// </summary>
        [Register("mono/com/sellero/recyclerviewenhanced/RecyclerTouchListener_OnRowClickListenerImplementor")]
        internal sealed class IOnRowClickListenerImplementor : Java.Lang.Object, RecyclerTouchListener.IOnRowClickListener
        {

            /// <summary>
            /// The object passed to the constructor. It is handed to every handler as the sender
            /// argument and is not used for anything else.
            /// </summary>
            object sender;

            /// <summary>
            /// Creation takes two steps. StartCreateInstance allocates the Java object through the
            /// no-argument signature, and the base constructor takes over that local reference
            /// (TransferLocalRef). FinishCreateInstance then runs the Java constructor on this
            /// object's Handle. Only after both steps is sender stored.
            /// </summary>
            public IOnRowClickListenerImplementor(object sender) : base(
                        Android.Runtime.JNIEnv.StartCreateInstance("mono/com/sellero/recyclerviewenhanced/RecyclerTouchListener_OnRowClickListenerImplementor", "()V"),
                        Android.Runtime.JniHandleOwnership.TransferLocalRef)
            {
                Android.Runtime.JNIEnv.FinishCreateInstance(((Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            #pragma warning disable 0169
            /// <summary>
            /// Public multicast delegate for onIndependentViewClicked. Null means nobody is
            /// subscribed, and callbacks are then dropped.
            /// </summary>
            public System.EventHandler<RecyclerTouchListener.IndependentViewClickedEventArgs> OnIndependentViewClickedHandler;

            public void OnIndependentViewClicked(int p0, int p1)
            {
                // The delegate is copied to a local before the null test. A handler removed on
                // another thread between the test and the call therefore cannot cause a
                // NullReferenceException. The snapshot runs every subscriber present at the moment
                // of the copy.
                var __h = OnIndependentViewClickedHandler;
                if (__h != null)
                    __h(sender, new RecyclerTouchListener.IndependentViewClickedEventArgs(p0, p1));
            }
            #pragma warning restore 0169

            #pragma warning disable 0169
            public System.EventHandler<RecyclerTouchListener.RowClickedEventArgs> OnRowClickedHandler;

            /// <summary>
            /// Runs when Java calls onRowClicked on this object. With no handler attached the click
            /// is ignored. Otherwise a new RowClickedEventArgs is built for each call, holding the
            /// int unchanged.
            /// </summary>
            public void OnRowClicked(int p0)
            {
                var __h = OnRowClickedHandler;
                if (__h != null)
                    __h(sender, new RecyclerTouchListener.RowClickedEventArgs(p0));
            }
            #pragma warning restore 0169

            /// <summary>
            /// Returns true only when both handler fields are null. For example, with only
            /// OnRowClickedHandler set the result is false, and it turns true again after that
            /// handler is removed.
            /// </summary>
            internal static bool __IsEmpty(IOnRowClickListenerImplementor value)
            {
                return value.OnIndependentViewClickedHandler == null && value.OnRowClickedHandler == null;
            }
        }

        /// <summary>
        /// Wraps a Java object that implements the Java OnRowClickListener interface but has no
        /// managed class of its own, so managed code can call it through IOnRowClickListener. Each
        /// call looks up the Java method on the object's concrete class and calls it there, so the
        /// Java implementation decides what happens.
        /// </summary>
        [Register("com/sellero/recyclerviewenhanced/RecyclerTouchListener$OnRowClickListener", DoNotGenerateAcw=true)]
        internal class IOnRowClickListenerInvoker : Java.Lang.Object, IOnRowClickListener
        {
            /// <summary>
            /// Peer metadata keyed by the Java interface name. Its class handle is the interface
            /// class, which Validate uses for the instance check.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/sellero/recyclerviewenhanced/RecyclerTouchListener$OnRowClickListener", typeof (IOnRowClickListenerInvoker));

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns class_ref, which holds the wrapped object's concrete runtime class rather
            /// than the interface class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            IntPtr class_ref;

            /// <summary>
            /// Maps a raw JNI handle to an IOnRowClickListener. If a managed peer is already
            /// registered for that Java object it is returned; otherwise a wrapper is built. The
            /// transfer value decides whether the handle's reference is taken over or left to the
            /// caller.
            /// </summary>
            public static IOnRowClickListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IOnRowClickListener> (handle, transfer);
            }

            /// <summary>
            /// Called inside the base-constructor argument, so it runs before any wrapper state
            /// exists. A handle whose Java object does not implement the interface is rejected with
            /// an InvalidCastException that names the actual Java class. A handle that passes is
            /// returned unchanged.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                                    Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.sellero.recyclerviewenhanced.RecyclerTouchListener.OnRowClickListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference taken in the constructor and sets the field to
            /// zero. A second Dispose then skips the delete instead of freeing the reference twice.
            /// Base disposal runs last, after the class reference is gone.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != System.IntPtr.Zero)
                    Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference that is valid only in the current JNI
            /// frame. It is promoted to a global reference kept in class_ref for the wrapper's
            /// lifetime, and the local one is freed at once so it does not stay in the
            /// local-reference table.
            /// </summary>
            public IOnRowClickListenerInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
                this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
                Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Static cache for the native-callable delegate. It is shared by all instances and
            /// filled on first request.
            /// </summary>
            static Delegate cb_onIndependentViewClicked_II;
            /// <summary>
            /// The Register attribute on OnIndependentViewClicked names this method as its
            /// connector. The runtime calls it to get the entry point bound to Java
            /// onIndependentViewClicked(II)V for a managed implementation. The delegate is built
            /// once around n_OnIndependentViewClicked_II and kept in the static field, which keeps
            /// it reachable while native code may call it.
            /// </summary>
            static Delegate GetOnIndependentViewClicked_IIHandler ()
            {
                if (cb_onIndependentViewClicked_II == null)
                    cb_onIndependentViewClicked_II = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnIndependentViewClicked_II);
                return cb_onIndependentViewClicked_II;
            }

            /// <summary>
            /// Entry point Java reaches when it calls onIndependentViewClicked on a managed
            /// implementation. jnienv is the calling thread's JNI environment and native__this the
            /// Java receiver. GetObject with DoNotTransfer finds the managed peer without taking
            /// ownership of a handle Java still owns. The two ints are then forwarded unchanged.
            /// </summary>
            static void n_OnIndependentViewClicked_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
            {
                IOnRowClickListener __this = global::Java.Lang.Object.GetObject<IOnRowClickListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                __this.OnIndependentViewClicked (p0, p1);
            }

            /// <summary>
            /// Per-instance cache for the Java method ID. Zero means it has not been looked up yet.
            /// </summary>
            IntPtr id_onIndependentViewClicked_II;
            /// <summary>
            /// Managed-to-Java direction. The first call resolves the method ID on class_ref and
            /// later calls reuse it. Arguments go into a JValue array in the order of the (II)V
            /// signature. For example, OnIndependentViewClicked(3, 7) does one GetMethodID lookup
            /// and then CallVoidMethod with 3 and 7; a second call skips the lookup.
            /// </summary>
            void RecyclerTouchListener.IOnRowClickListener.OnIndependentViewClicked (int p0, int p1)
            {
                if (id_onIndependentViewClicked_II == IntPtr.Zero)
                    id_onIndependentViewClicked_II = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onIndependentViewClicked", "(II)V");
                Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_onIndependentViewClicked_II, new Android.Runtime.JValue[] { new Android.Runtime.JValue (p0), new Android.Runtime.JValue (p1) });
            }

            static Delegate cb_onRowClicked_I;
            /// <summary>
            /// Same lazy, static caching as the independent-view handler, here for onRowClicked(I)V
            /// with one int argument.
            /// </summary>
            static Delegate GetOnRowClicked_IHandler ()
            {
                if (cb_onRowClicked_I == null)
                    cb_onRowClicked_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnRowClicked_I);
                return cb_onRowClicked_I;
            }

            /// <summary>
            /// Finds the managed implementation behind native__this without taking ownership of the
            /// handle and forwards the single int unchanged.
            /// </summary>
            static void n_OnRowClicked_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                IOnRowClickListener __this = global::Java.Lang.Object.GetObject<IOnRowClickListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                __this.OnRowClicked (p0);
            }

            IntPtr id_onRowClicked_I;
            /// <summary>
            /// Looks up onRowClicked with signature (I)V on the concrete class once and caches the
            /// ID. It then calls the method with a one-element JValue array holding p0.
            /// </summary>
            void RecyclerTouchListener.IOnRowClickListener.OnRowClicked (int p0)
            {
                if (id_onRowClicked_I == IntPtr.Zero)
                    id_onRowClicked_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onRowClicked", "(I)V");
                Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_onRowClicked_I, new Android.Runtime.JValue[] { new Android.Runtime.JValue (p0) });
            }

        }

        /// <summary>
        /// Managed view of the Java OnRowClickListener interface. The Register attribute names the
        /// Java interface and IOnRowClickListenerInvoker as the type used when a foreign Java
        /// object of this interface must be wrapped. A .NET class that implements it and derives
        /// from Java.Lang.Object becomes a Java-visible listener, and its callbacks arrive through
        /// the invoker's static n_ methods.
        /// </summary>
        [Register("com/sellero/recyclerviewenhanced/RecyclerTouchListener$OnRowClickListener", "", "Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener/IOnRowClickListenerInvoker")]
        public interface IOnRowClickListener : Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
        {

            /// <summary>
            /// The three Register values are the Java method name, its JNI signature (two ints,
            /// void return) and a connector in the form handler method, type, assembly. The handler
            /// is looked up by name, so renaming it or its type without updating this string breaks
            /// the link between the two sides.
            /// </summary>
            [global::Android.Runtime.Register ("onIndependentViewClicked", "(II)V", "GetOnIndependentViewClicked_IIHandler:Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener/IOnRowClickListenerInvoker, RecyclerviewEnhanced")]
            void OnIndependentViewClicked (int p0, int p1);

            /// <summary>
            /// Binds onRowClicked(I)V to the row-click handler on the same invoker. This interface
            /// has exactly two callbacks, and both must be implemented.
            /// </summary>
            [global::Android.Runtime.Register ("onRowClicked", "(I)V", "GetOnRowClicked_IHandler:Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener/IOnRowClickListenerInvoker, RecyclerviewEnhanced")]
            void OnRowClicked (int p0);

        }

        /// <summary>
        /// Event data for onRowLongClicked. P0 returns the single int from the callback without
        /// change.
        /// </summary>
        public class RowLongClickEventArgs : System.EventArgs
        {
            public RowLongClickEventArgs(int p0)
            {
                this.p0 = p0;
            }

            int p0;
            public int P0
            {
                get
                {
                    return p0;
                }
            }
        }

        /// <summary>
        /// Event adapter for long clicks, built the same way as the row-click implementor. Because
        /// the Java interface has only one callback, there is a single Handler field instead of one
        /// per method.
        /// </summary>
        [Register("mono/com/sellero/recyclerviewenhanced/RecyclerTouchListener_OnRowLongClickListenerImplementor")]
        internal sealed class IOnRowLongClickListenerImplementor : Java.Lang.Object, RecyclerTouchListener.IOnRowLongClickListener
        {

            object sender;

            public IOnRowLongClickListenerImplementor(object sender) : base(
                        Android.Runtime.JNIEnv.StartCreateInstance("mono/com/sellero/recyclerviewenhanced/RecyclerTouchListener_OnRowLongClickListenerImplementor", "()V"),
                        Android.Runtime.JniHandleOwnership.TransferLocalRef)
            {
                Android.Runtime.JNIEnv.FinishCreateInstance(((Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            #pragma warning disable 0169
            /// <summary>
            /// Public delegate raised for onRowLongClicked. Null means the long click is dropped.
            /// </summary>
            public System.EventHandler<RecyclerTouchListener.RowLongClickEventArgs> Handler;

            /// <summary>
            /// Takes a snapshot of Handler before the null test so that a handler removed at the
            /// same moment cannot cause a null call. A new RowLongClickEventArgs is built per
            /// callback.
            /// </summary>
            public void OnRowLongClicked(int p0)
            {
                var __h = Handler;
                if (__h != null)
                    __h(sender, new RecyclerTouchListener.RowLongClickEventArgs(p0));
            }
            #pragma warning restore 0169
            /// <summary>
            /// Returns true exactly when Handler is null, because this adapter has only that one
            /// delegate.
            /// </summary>
            internal static bool __IsEmpty(IOnRowLongClickListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Invoker for the Java OnRowLongClickListener, built like the row-click invoker. It
        /// validates the interface, holds a global class reference and forwards only
        /// onRowLongClicked(I)V.
        /// </summary>
        [Register("com/sellero/recyclerviewenhanced/RecyclerTouchListener$OnRowLongClickListener", DoNotGenerateAcw=true)]
        internal class IOnRowLongClickListenerInvoker : Java.Lang.Object, IOnRowLongClickListener
        {
            static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/sellero/recyclerviewenhanced/RecyclerTouchListener$OnRowLongClickListener", typeof (IOnRowLongClickListenerInvoker));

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

            IntPtr class_ref;

            public static IOnRowLongClickListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IOnRowLongClickListener> (handle, transfer);
            }

            /// <summary>
            /// Rejects, with an InvalidCastException naming the actual class, any handle whose
            /// object is not an OnRowLongClickListener, before the base constructor stores it.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                                    Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.sellero.recyclerviewenhanced.RecyclerTouchListener.OnRowLongClickListener"));
                return handle;
            }

            /// <summary>
            /// Frees the global class reference once and zeroes it, so repeated Dispose calls are
            /// harmless, then lets the base class release the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != System.IntPtr.Zero)
                    Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Promotes the object's class from a local to a global reference so that the method-ID
            /// lookups in later calls have a class handle that outlives this JNI frame.
            /// </summary>
            public IOnRowLongClickListenerInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
                this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
                Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate cb_onRowLongClicked_I;
            /// <summary>
            /// Builds the native-callable delegate around n_OnRowLongClicked_I on first request and
            /// caches it statically for every later registration.
            /// </summary>
            static Delegate GetOnRowLongClicked_IHandler ()
            {
                if (cb_onRowLongClicked_I == null)
                    cb_onRowLongClicked_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnRowLongClicked_I);
                return cb_onRowLongClicked_I;
            }

            /// <summary>
            /// Java-to-managed path for a long click. It maps the receiver to its managed peer
            /// without taking ownership and passes the int through.
            /// </summary>
            static void n_OnRowLongClicked_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                IOnRowLongClickListener __this = global::Java.Lang.Object.GetObject<IOnRowLongClickListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                __this.OnRowLongClicked (p0);
            }

            IntPtr id_onRowLongClicked_I;
            /// <summary>
            /// Caches the onRowLongClicked (I)V method ID per instance and makes a virtual JNI
            /// call, so a Java override in the wrapped object's class is the one that runs.
            /// </summary>
            void RecyclerTouchListener.IOnRowLongClickListener.OnRowLongClicked (int p0)
            {
                if (id_onRowLongClicked_I == IntPtr.Zero)
                    id_onRowLongClicked_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onRowLongClicked", "(I)V");
                Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_onRowLongClicked_I, new Android.Runtime.JValue[] { new Android.Runtime.JValue (p0) });
            }

        }

        /// <summary>
        /// Managed view of the Java OnRowLongClickListener, with a single callback. The connector
        /// names IOnRowLongClickListenerInvoker in this assembly.
        /// </summary>
        [Register("com/sellero/recyclerviewenhanced/RecyclerTouchListener$OnRowLongClickListener", "", "Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener/IOnRowLongClickListenerInvoker")]
        public interface IOnRowLongClickListener : Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
        {

            [global::Android.Runtime.Register ("onRowLongClicked", "(I)V", "GetOnRowLongClicked_IHandler:Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener/IOnRowLongClickListenerInvoker, RecyclerviewEnhanced")]
            void OnRowLongClicked (int p0);

        }

        /// <summary>
        /// Event adapter for the two swipe-state callbacks. Each maps to its own plain EventHandler
        /// and sends a fresh, empty EventArgs, because these Java methods take no arguments.
        /// </summary>
        [Register("mono/com/sellero/recyclerviewenhanced/RecyclerTouchListener_OnSwipeListenerImplementor")]
        internal sealed class IOnSwipeListenerImplementor : Java.Lang.Object, RecyclerTouchListener.IOnSwipeListener
        {

            object sender;

            public IOnSwipeListenerImplementor(object sender) : base(
                        Android.Runtime.JNIEnv.StartCreateInstance("mono/com/sellero/recyclerviewenhanced/RecyclerTouchListener_OnSwipeListenerImplementor", "()V"),
                        Android.Runtime.JniHandleOwnership.TransferLocalRef)
            {
                Android.Runtime.JNIEnv.FinishCreateInstance(((Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            #pragma warning disable 0169
            /// <summary>
            /// Raised when Java calls onSwipeOptionsClosed. Null means no subscriber.
            /// </summary>
            public System.EventHandler OnSwipeOptionsClosedHandler;

            /// <summary>
            /// Snapshots the delegate before testing it, so a concurrent unsubscribe cannot cause a
            /// null invocation.
            /// </summary>
            public void OnSwipeOptionsClosed()
            {
                var __h = OnSwipeOptionsClosedHandler;
                if (__h != null)
                    __h(sender, new System.EventArgs());
            }
            #pragma warning restore 0169

            #pragma warning disable 0169
            public System.EventHandler OnSwipeOptionsOpenedHandler;

            /// <summary>
            /// Same snapshot-then-invoke pattern for onSwipeOptionsOpened. The opened and closed
            /// handlers are independent, and subscribing to one does not affect the other.
            /// </summary>
            public void OnSwipeOptionsOpened()
            {
                var __h = OnSwipeOptionsOpenedHandler;
                if (__h != null)
                    __h(sender, new System.EventArgs());
            }
            #pragma warning restore 0169

            /// <summary>
            /// Returns true only when neither the closed nor the opened handler is set. One
            /// remaining subscriber on either side makes it false.
            /// </summary>
            internal static bool __IsEmpty(IOnSwipeListenerImplementor value)
            {
                return value.OnSwipeOptionsClosedHandler == null && value.OnSwipeOptionsOpenedHandler == null;
            }
        }

        /// <summary>
        /// Invoker for the Java OnSwipeListener. It follows the same validate, hold-class-reference
        /// and forward pattern as the other invokers, for two callbacks that take no arguments.
        /// </summary>
        [Register("com/sellero/recyclerviewenhanced/RecyclerTouchListener$OnSwipeListener", DoNotGenerateAcw=true)]
        internal class IOnSwipeListenerInvoker : Java.Lang.Object, IOnSwipeListener
        {
            static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/sellero/recyclerviewenhanced/RecyclerTouchListener$OnSwipeListener", typeof (IOnSwipeListenerInvoker));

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

            IntPtr class_ref;

            public static IOnSwipeListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IOnSwipeListener> (handle, transfer);
            }

            /// <summary>
            /// Checks the handle against the OnSwipeListener interface class before the wrapper is
            /// built, and throws with the real class name on a mismatch.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                                    Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.sellero.recyclerviewenhanced.RecyclerTouchListener.OnSwipeListener"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference at most once, because the field is zeroed after
            /// the delete, then disposes the base.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != System.IntPtr.Zero)
                    Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Keeps a global reference to the object's concrete class for the method-ID lookups
            /// below and frees the temporary local reference.
            /// </summary>
            public IOnSwipeListenerInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
                this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
                Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate cb_onSwipeOptionsClosed;
            /// <summary>
            /// Lazily creates and statically caches the delegate for onSwipeOptionsClosed()V.
            /// </summary>
            static Delegate GetOnSwipeOptionsClosedHandler ()
            {
                if (cb_onSwipeOptionsClosed == null)
                    cb_onSwipeOptionsClosed = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSwipeOptionsClosed);
                return cb_onSwipeOptionsClosed;
            }

            /// <summary>
            /// The callback carries no data, so after the peer lookup the call is forwarded with no
            /// arguments.
            /// </summary>
            static void n_OnSwipeOptionsClosed (IntPtr jnienv, IntPtr native__this)
            {
                IOnSwipeListener __this = global::Java.Lang.Object.GetObject<IOnSwipeListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                __this.OnSwipeOptionsClosed ();
            }

            IntPtr id_onSwipeOptionsClosed;
            /// <summary>
            /// For a method with no parameters, CallVoidMethod is used without a JValue array. The
            /// method ID is still resolved once per instance.
            /// </summary>
            void RecyclerTouchListener.IOnSwipeListener.OnSwipeOptionsClosed ()
            {
                if (id_onSwipeOptionsClosed == IntPtr.Zero)
                    id_onSwipeOptionsClosed = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onSwipeOptionsClosed", "()V");
                Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_onSwipeOptionsClosed);
            }

            static Delegate cb_onSwipeOptionsOpened;
            /// <summary>
            /// Lazily creates and statically caches the delegate for onSwipeOptionsOpened()V.
            /// </summary>
            static Delegate GetOnSwipeOptionsOpenedHandler ()
            {
                if (cb_onSwipeOptionsOpened == null)
                    cb_onSwipeOptionsOpened = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSwipeOptionsOpened);
                return cb_onSwipeOptionsOpened;
            }

            /// <summary>
            /// Resolves the managed implementation for native__this, without taking ownership, and
            /// calls its opened callback.
            /// </summary>
            static void n_OnSwipeOptionsOpened (IntPtr jnienv, IntPtr native__this)
            {
                IOnSwipeListener __this = global::Java.Lang.Object.GetObject<IOnSwipeListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                __this.OnSwipeOptionsOpened ();
            }

            IntPtr id_onSwipeOptionsOpened;
            /// <summary>
            /// Resolves onSwipeOptionsOpened ()V on the first call, caches the ID and calls it
            /// without arguments on the wrapped object.
            /// </summary>
            void RecyclerTouchListener.IOnSwipeListener.OnSwipeOptionsOpened ()
            {
                if (id_onSwipeOptionsOpened == IntPtr.Zero)
                    id_onSwipeOptionsOpened = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onSwipeOptionsOpened", "()V");
                Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_onSwipeOptionsOpened);
            }

        }

        /// <summary>
        /// Managed view of the Java OnSwipeListener. Its two methods have no parameters and return
        /// void, and both connectors name IOnSwipeListenerInvoker.
        /// </summary>
        [Register("com/sellero/recyclerviewenhanced/RecyclerTouchListener$OnSwipeListener", "", "Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener/IOnSwipeListenerInvoker")]
        public interface IOnSwipeListener : Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
        {

            [global::Android.Runtime.Register ("onSwipeOptionsClosed", "()V", "GetOnSwipeOptionsClosedHandler:Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener/IOnSwipeListenerInvoker, RecyclerviewEnhanced")]
            void OnSwipeOptionsClosed ();

            [global::Android.Runtime.Register ("onSwipeOptionsOpened", "()V", "GetOnSwipeOptionsOpenedHandler:Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener/IOnSwipeListenerInvoker, RecyclerviewEnhanced")]
            void OnSwipeOptionsOpened ();

        }

        /// <summary>
        /// Event data for onSwipeOptionClicked. P0 and P1 return the callback's two ints in the
        /// order Java passed them.
        /// </summary>
        public class SwipeOptionsClickEventArgs : System.EventArgs
        {
            public SwipeOptionsClickEventArgs(int p0, int p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            int p0;
            public int P0
            {
                get
                {
                    return p0;
                }
            }

            int p1;
            public int P1
            {
                get
                {
                    return p1;
                }
            }
        }

        /// <summary>
        /// Event adapter for swipe-option clicks. An instance can be passed as the listener
        /// argument of the three-argument SetSwipeable, since it implements
        /// IOnSwipeOptionsClickListener.
        /// </summary>
        [Register("mono/com/sellero/recyclerviewenhanced/RecyclerTouchListener_OnSwipeOptionsClickListenerImplementor")]
        internal sealed class IOnSwipeOptionsClickListenerImplementor : Java.Lang.Object, RecyclerTouchListener.IOnSwipeOptionsClickListener
        {

            object sender;

            public IOnSwipeOptionsClickListenerImplementor(object sender) : base(
                        Android.Runtime.JNIEnv.StartCreateInstance("mono/com/sellero/recyclerviewenhanced/RecyclerTouchListener_OnSwipeOptionsClickListenerImplementor", "()V"),
                        Android.Runtime.JniHandleOwnership.TransferLocalRef)
            {
                Android.Runtime.JNIEnv.FinishCreateInstance(((Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            #pragma warning disable 0169
            /// <summary>
            /// Single delegate raised for onSwipeOptionClicked. Null means clicks are dropped.
            /// </summary>
            public System.EventHandler<RecyclerTouchListener.SwipeOptionsClickEventArgs> Handler;

            /// <summary>
            /// Snapshots Handler, then raises it with both ints wrapped in a new
            /// SwipeOptionsClickEventArgs, in their original order.
            /// </summary>
            public void OnSwipeOptionClicked(int p0, int p1)
            {
                var __h = Handler;
                if (__h != null)
                    __h(sender, new RecyclerTouchListener.SwipeOptionsClickEventArgs(p0, p1));
            }
            #pragma warning restore 0169
            /// <summary>
            /// Returns true exactly when Handler is null.
            /// </summary>
            internal static bool __IsEmpty(IOnSwipeOptionsClickListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Invoker for the Java OnSwipeOptionsClickListener. It wraps a foreign Java implementation
        /// so managed code can call onSwipeOptionClicked on it.
        /// </summary>
        [Register("com/sellero/recyclerviewenhanced/RecyclerTouchListener$OnSwipeOptionsClickListener", DoNotGenerateAcw=true)]
        internal class IOnSwipeOptionsClickListenerInvoker : Java.Lang.Object, IOnSwipeOptionsClickListener
        {
            static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/sellero/recyclerviewenhanced/RecyclerTouchListener$OnSwipeOptionsClickListener", typeof (IOnSwipeOptionsClickListenerInvoker));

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

            IntPtr class_ref;

            public static IOnSwipeOptionsClickListener GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IOnSwipeOptionsClickListener> (handle, transfer);
            }

            /// <summary>
            /// Instance check against the OnSwipeOptionsClickListener interface. It throws before
            /// construction when the Java object does not implement it.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                                    Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.sellero.recyclerviewenhanced.RecyclerTouchListener.OnSwipeOptionsClickListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the held class reference once and clears it, then disposes the base object.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != System.IntPtr.Zero)
                    Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Same class-reference setup as the other invokers: a local class reference is turned
            /// into a global one and the local one is freed at once.
            /// </summary>
            public IOnSwipeOptionsClickListenerInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
                this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
                Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate cb_onSwipeOptionClicked_II;
            /// <summary>
            /// Lazily creates and statically caches the delegate for onSwipeOptionClicked(II)V.
            /// </summary>
            static Delegate GetOnSwipeOptionClicked_IIHandler ()
            {
                if (cb_onSwipeOptionClicked_II == null)
                    cb_onSwipeOptionClicked_II = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnSwipeOptionClicked_II);
                return cb_onSwipeOptionClicked_II;
            }

            /// <summary>
            /// Maps the Java receiver to its managed implementation without taking ownership and
            /// forwards both ints in order.
            /// </summary>
            static void n_OnSwipeOptionClicked_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
            {
                IOnSwipeOptionsClickListener __this = global::Java.Lang.Object.GetObject<IOnSwipeOptionsClickListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                __this.OnSwipeOptionClicked (p0, p1);
            }

            IntPtr id_onSwipeOptionClicked_II;
            /// <summary>
            /// Looks up onSwipeOptionClicked (II)V once per instance. It then calls it with p0 and
            /// p1 packed into JValues in signature order; swapping them would reverse the values
            /// Java receives.
            /// </summary>
            void RecyclerTouchListener.IOnSwipeOptionsClickListener.OnSwipeOptionClicked (int p0, int p1)
            {
                if (id_onSwipeOptionClicked_II == IntPtr.Zero)
                    id_onSwipeOptionClicked_II = Android.Runtime.JNIEnv.GetMethodID (class_ref, "onSwipeOptionClicked", "(II)V");
                Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_onSwipeOptionClicked_II, new Android.Runtime.JValue[] { new Android.Runtime.JValue (p0), new Android.Runtime.JValue (p1) });
            }

        }

        /// <summary>
        /// Managed view of the Java OnSwipeOptionsClickListener. Its single method receives two
        /// ints and is bound through IOnSwipeOptionsClickListenerInvoker.
        /// </summary>
        [Register("com/sellero/recyclerviewenhanced/RecyclerTouchListener$OnSwipeOptionsClickListener", "", "Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener/IOnSwipeOptionsClickListenerInvoker")]
        public interface IOnSwipeOptionsClickListener : Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
        {

            [global::Android.Runtime.Register ("onSwipeOptionClicked", "(II)V", "GetOnSwipeOptionClicked_IIHandler:Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener/IOnSwipeOptionsClickListenerInvoker, RecyclerviewEnhanced")]
            void OnSwipeOptionClicked (int p0, int p1);

        }

        /// <summary>
        /// Invoker for the Java RecyclerTouchListenerHelper interface. It wraps a Java
        /// implementation and forwards setOnActivityTouchListener to it.
        /// </summary>
        [Register ("com/sellero/recyclerviewenhanced/RecyclerTouchListener$RecyclerTouchListenerHelper", DoNotGenerateAcw=true)]
        internal class IRecyclerTouchListenerHelperInvoker : Java.Lang.Object, IRecyclerTouchListenerHelper
        {
            static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/sellero/recyclerviewenhanced/RecyclerTouchListener$RecyclerTouchListenerHelper", typeof (IRecyclerTouchListenerHelperInvoker));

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

            IntPtr class_ref;

            public static IRecyclerTouchListenerHelper GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IRecyclerTouchListenerHelper> (handle, transfer);
            }

            /// <summary>
            /// Confirms the handle implements RecyclerTouchListenerHelper before the wrapper is
            /// built. Otherwise it throws an InvalidCastException with the actual class name.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                                    Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.sellero.recyclerviewenhanced.RecyclerTouchListener.RecyclerTouchListenerHelper"));
                return handle;
            }

            /// <summary>
            /// Frees the global class reference exactly once and then runs base disposal.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != System.IntPtr.Zero)
                    Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Turns the object's class into a global reference for the method-ID lookup in
            /// SetOnActivityTouchListener.
            /// </summary>
            public IRecyclerTouchListenerHelperInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
                this.class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
                Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate cb_setOnActivityTouchListener_Lcom_sellero_recyclerviewenhanced_OnActivityTouchListener_;
            /// <summary>
            /// Lazily creates and statically caches the delegate for setOnActivityTouchListener,
            /// whose one argument is an object.
            /// </summary>
            static Delegate GetSetOnActivityTouchListener_Lcom_sellero_recyclerviewenhanced_OnActivityTouchListener_Handler ()
            {
                if (cb_setOnActivityTouchListener_Lcom_sellero_recyclerviewenhanced_OnActivityTouchListener_ == null)
                    cb_setOnActivityTouchListener_Lcom_sellero_recyclerviewenhanced_OnActivityTouchListener_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnActivityTouchListener_Lcom_sellero_recyclerviewenhanced_OnActivityTouchListener_);
                return cb_setOnActivityTouchListener_Lcom_sellero_recyclerviewenhanced_OnActivityTouchListener_;
            }

            /// <summary>
            /// Both the receiver and the argument arrive as handles Java still owns, so each is
            /// resolved with DoNotTransfer. The argument is then passed as an
            /// IOnActivityTouchListener. Because RecyclerTouchListener itself implements that
            /// interface, an instance of this class is one valid argument.
            /// </summary>
            static void n_SetOnActivityTouchListener_Lcom_sellero_recyclerviewenhanced_OnActivityTouchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                IRecyclerTouchListenerHelper __this = global::Java.Lang.Object.GetObject<IRecyclerTouchListenerHelper> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                IOnActivityTouchListener p0 = global::Java.Lang.Object.GetObject<IOnActivityTouchListener> (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                __this.SetOnActivityTouchListener (p0);
            }

            IntPtr id_setOnActivityTouchListener_Lcom_sellero_recyclerviewenhanced_OnActivityTouchListener_;
            /// <summary>
            /// Caches the method ID for the object-typed signature and passes p0 as a JValue built
            /// from its Java peer, so what Java receives is the wrapped Java object.
            /// </summary>
            void RecyclerTouchListener.IRecyclerTouchListenerHelper.SetOnActivityTouchListener (IOnActivityTouchListener p0)
            {
                if (id_setOnActivityTouchListener_Lcom_sellero_recyclerviewenhanced_OnActivityTouchListener_ == IntPtr.Zero)
                    id_setOnActivityTouchListener_Lcom_sellero_recyclerviewenhanced_OnActivityTouchListener_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setOnActivityTouchListener", "(Lcom/sellero/recyclerviewenhanced/OnActivityTouchListener;)V");
                Android.Runtime.JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_setOnActivityTouchListener_Lcom_sellero_recyclerviewenhanced_OnActivityTouchListener_, new Android.Runtime.JValue[] { new Android.Runtime.JValue (p0) });
            }

        }

        /// <summary>
        /// Managed view of the Java RecyclerTouchListenerHelper, with one setter method. The
        /// connector names IRecyclerTouchListenerHelperInvoker.
        /// </summary>
        [Register ("com/sellero/recyclerviewenhanced/RecyclerTouchListener$RecyclerTouchListenerHelper", "", "Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener/IRecyclerTouchListenerHelperInvoker")]
        public interface IRecyclerTouchListenerHelper : Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
        {

            [global::Android.Runtime.Register ("setOnActivityTouchListener", "(Lcom/sellero/recyclerviewenhanced/OnActivityTouchListener;)V", "GetSetOnActivityTouchListener_Lcom_sellero_recyclerviewenhanced_OnActivityTouchListener_Handler:Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener/IRecyclerTouchListenerHelperInvoker, RecyclerviewEnhanced")]
            void SetOnActivityTouchListener(IOnActivityTouchListener p0);
        }

        /// <summary>
        /// Peer metadata for the Java RecyclerTouchListener class. Every InvokeVirtual call and
        /// StartCreateInstance call below goes through it, and it resolves the JNI method for each
        /// signature string passed as __id.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/sellero/recyclerviewenhanced/RecyclerTouchListener", typeof (RecyclerTouchListener));

        /// <summary>
        /// Handle of the Java class, taken from the shared metadata, for code that needs the raw
        /// class reference.
        /// </summary>
        internal static System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdClass this tells the runtime which managed type and Java class
        /// the binding is declared for. Calls on instances of a managed subclass can then be routed
        /// to this Java class's implementation.
        /// </summary>
        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected override System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java RecyclerTouchListener that already exists, for
        /// example one returned by a setter below, instead of creating a new Java object. The
        /// transfer value decides whether the reference is taken over.
        /// </summary>
        protected RecyclerTouchListener (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds the Java constructor taking an Activity and a RecyclerView.
        /// </summary>
        [Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Landroidx/recyclerview/widget/RecyclerView;)V", "")]
        public unsafe RecyclerTouchListener (Activity activity, RecyclerView recyclerView) : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/app/Activity;Landroidx/recyclerview/widget/RecyclerView;)V";

            // A non-zero Handle means a Java object is already attached to this peer. Creating a
            // second one would orphan the first, so construction stops here.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // Two stack-allocated argument slots, with no heap allocation. Their order must
                // match the signature: activity first, then recyclerView.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (activity);
                __args [1] = new JniArgumentValue (recyclerView);
                // GetType() is passed so that, for a managed subclass, the Java object created is
                // of that subclass's Java type and not only of the base class. Otherwise Java
                // calls would never reach managed overrides.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                // Stores the new handle on this peer and takes over the returned local reference.
                // This has to happen before FinishCreateInstance, which needs the peer's handle.
                SetHandle (__r.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same argument slots on the object that was
                // just registered.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps the managed wrappers of the arguments reachable until the JNI call has
                // returned, so their Java handles cannot be released in the middle of the call.
                GC.KeepAlive (activity);
                GC.KeepAlive (recyclerView);
            }
        }

        /// <summary>
        /// Overload that also passes a SwipeRefreshLayout as the third argument. It differs from
        /// the two-argument constructor only in the signature and the extra slot.
        /// </summary>
        [Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Landroidx/recyclerview/widget/RecyclerView;Landroidx/swiperefreshlayout/widget/SwipeRefreshLayout;)V", "")]
        public unsafe RecyclerTouchListener (Activity activity, RecyclerView recyclerView, SwipeRefreshLayout swipeRefreshLayout) : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/app/Activity;Landroidx/recyclerview/widget/RecyclerView;Landroidx/swiperefreshlayout/widget/SwipeRefreshLayout;)V";

            // The same guard as the other constructor: an existing handle ends construction at
            // once.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // Three slots, in signature order: activity, recyclerView, swipeRefreshLayout.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (activity);
                __args [1] = new JniArgumentValue (recyclerView);
                __args [2] = new JniArgumentValue (swipeRefreshLayout);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // All three arguments stay reachable until the constructor call completes,
                // including swipeRefreshLayout.
                GC.KeepAlive (activity);
                GC.KeepAlive (recyclerView);
                GC.KeepAlive (swipeRefreshLayout);
            }
        }

        static Delegate cb_GetSetFgFade;
        /// <summary>
        /// Connector for setFgFade. It creates and caches the delegate that lets Java reach a
        /// managed override of SetFgFade.
        /// </summary>
        static Delegate GetSetFgFadeHandler ()
        {
            if (cb_GetSetFgFade == null)
                cb_GetSetFgFade = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SetFgFade);
            return cb_GetSetFgFade;
        }

        /// <summary>
        /// Java calling setFgFade on a managed subclass arrives here. ToLocalJniHandle turns the
        /// override's return value into a new local reference, so Java receives a reference it
        /// owns.
        /// </summary>
        static IntPtr n_SetFgFade (IntPtr jnienv, IntPtr native__this)
        {
            return Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetFgFade ());
        }

        /// <summary>
        /// Binds setFgFade, which takes no arguments and returns a RecyclerTouchListener, so the
        /// argument pointer passed is null.
        /// </summary>
        [Android.Runtime.Register ("setFgFade", "()Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;", "GetSetFgFadeHandler")]
        public virtual unsafe global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener? SetFgFade ()
        {
            const string __id = "setFgFade.()Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;";
            try {
                // InvokeVirtualObjectMethod picks virtual or non-virtual JNI dispatch from the
                // runtime type of this. For a managed subclass whose override calls
                // base.SetFgFade, the call then reaches the Java implementation instead of
                // re-entering the override.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Takes over the returned local reference. If Java returned this same object, the
                // lookup finds this existing peer instead of building a second wrapper; if Java
                // returned null, the result is null.
                return global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_GetSetViewsToFade_arrayLjava_lang_Integer_;
#pragma warning disable 0169
        static Delegate GetSetViewsToFade_arrayLjava_lang_Integer_Handler ()
        {
            if (cb_GetSetViewsToFade_arrayLjava_lang_Integer_ == null)
                cb_GetSetViewsToFade_arrayLjava_lang_Integer_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetViewsToFade_arrayLjava_lang_Integer_);
            return cb_GetSetViewsToFade_arrayLjava_lang_Integer_;
        }

        /// <summary>
        /// Java-to-managed path for setViewsToFade. The Java array is copied into a managed
        /// Integer[] and the override is called. Any element it changed is then copied back into
        /// the Java array before the wrapped result returns to Java.
        /// </summary>
        static IntPtr n_SetViewsToFade_arrayLjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewIds)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // GetArray builds a managed Integer[] from the Java array without taking ownership of
            // the array handle.
            global::Java.Lang.Integer[]? viewIds = (global::Java.Lang.Integer[]?) global::Android.Runtime.JNIEnv.GetArray (native_viewIds, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Integer));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetViewsToFade (viewIds));
            // Copy-back lets Java see in-place changes the managed override made to the array. A
            // null array is not copied back.
            if (viewIds != null)
                Android.Runtime.JNIEnv.CopyArray (viewIds, native_viewIds);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Binds setViewsToFade(Integer[]). The params modifier allows calls such as
        /// SetViewsToFade(a, b), which the C# compiler packs into a two-element array before this
        /// body runs.
        /// </summary>
        [Android.Runtime.Register ("setViewsToFade", "([Ljava/lang/Integer;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;", "GetSetViewsToFade_arrayLjava_lang_Integer_Handler")]
        public virtual unsafe global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener? SetViewsToFade (params global::Java.Lang.Integer[]? viewIds)
        {
            const string __id = "setViewsToFade.([Ljava/lang/Integer;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;";
            // Builds a Java Integer[] from the managed array. For SetViewsToFade(new Integer(5),
            // new Integer(9)) this is a two-element Java array with those boxed values, in the
            // same order.
            IntPtr native_viewIds = JNIEnv.NewArray (viewIds);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_viewIds);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // After the call, Java-side element changes are copied back into the caller's
                // array and the local array reference is freed. Both steps are skipped when
                // viewIds is null.
                if (viewIds != null) {
                    Android.Runtime.JNIEnv.CopyArray (native_viewIds, viewIds);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_viewIds);
                }
                // Keeps the managed array and its Integer wrappers alive until the call has
                // finished.
                GC.KeepAlive (viewIds);
            }
        }

        static Delegate cb_GetSetIndependentViews_arrayLjava_lang_Integer_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setIndependentViews, with the same cached-delegate pattern as
        /// setViewsToFade.
        /// </summary>
        static Delegate GetSetIndependentViews_arrayLjava_lang_Integer_Handler ()
        {
            if (cb_GetSetIndependentViews_arrayLjava_lang_Integer_ == null)
                cb_GetSetIndependentViews_arrayLjava_lang_Integer_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIndependentViews_arrayLjava_lang_Integer_);
            return cb_GetSetIndependentViews_arrayLjava_lang_Integer_;
        }

        /// <summary>
        /// Copies the array from Java to managed code, calls the override, copies any changes back
        /// and returns the wrapped result as a new local reference.
        /// </summary>
        static IntPtr n_SetIndependentViews_arrayLjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewIds)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Integer[]? viewIds = (global::Java.Lang.Integer[]?) global::Android.Runtime.JNIEnv.GetArray (native_viewIds, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Integer));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIndependentViews (viewIds));
            if (viewIds != null)
                Android.Runtime.JNIEnv.CopyArray (viewIds, native_viewIds);
            return __ret;
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("setIndependentViews", "([Ljava/lang/Integer;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;", "GetSetIndependentViews_arrayLjava_lang_Integer_Handler")]
        public virtual unsafe global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener? SetIndependentViews (params global::Java.Lang.Integer[]? viewIds)
        {
            const string __id = "setIndependentViews.([Ljava/lang/Integer;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;";
            IntPtr native_viewIds = JNIEnv.NewArray (viewIds);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_viewIds);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copy-back and local-reference cleanup run only for a non-null array, even when
                // the JNI call throws.
                if (viewIds != null) {
                    Android.Runtime.JNIEnv.CopyArray (native_viewIds, viewIds);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_viewIds);
                }
                GC.KeepAlive (viewIds);
            }
        }

        static Delegate cb_GetSetSwipeOptionViews_arrayLjava_lang_Integer_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setSwipeOptionViews, built once and cached statically.
        /// </summary>
        static Delegate GetSetSwipeOptionViews_arrayLjava_lang_Integer_Handler ()
        {
            if (cb_GetSetSwipeOptionViews_arrayLjava_lang_Integer_ == null)
                cb_GetSetSwipeOptionViews_arrayLjava_lang_Integer_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSwipeOptionViews_arrayLjava_lang_Integer_);
            return cb_GetSetSwipeOptionViews_arrayLjava_lang_Integer_;
        }

        /// <summary>
        /// Java-to-managed path for setSwipeOptionViews, with array copy-in, override call and
        /// copy-back.
        /// </summary>
        static IntPtr n_SetSwipeOptionViews_arrayLjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewIds)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Integer[]? viewIds = (global::Java.Lang.Integer[]?) global::Android.Runtime.JNIEnv.GetArray (native_viewIds, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Integer));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSwipeOptionViews (viewIds));
            if (viewIds != null)
                Android.Runtime.JNIEnv.CopyArray (viewIds, native_viewIds);
            return __ret;
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("setSwipeOptionViews", "([Ljava/lang/Integer;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;", "GetSetSwipeOptionViews_arrayLjava_lang_Integer_Handler")]
        public virtual unsafe global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener? SetSwipeOptionViews (params global::Java.Lang.Integer[]? viewIds)
        {
            const string __id = "setSwipeOptionViews.([Ljava/lang/Integer;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;";
            IntPtr native_viewIds = JNIEnv.NewArray (viewIds);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_viewIds);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Any changes Java made to the array elements are copied back into viewIds before
                // the local array reference is deleted.
                if (viewIds != null) {
                    Android.Runtime.JNIEnv.CopyArray (native_viewIds, viewIds);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_viewIds);
                }
                GC.KeepAlive (viewIds);
            }
        }

        static Delegate cb_GetSetIgnoredViewTypes_arrayLjava_lang_Integer_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setIgnoredViewTypes, created on first request and cached.
        /// </summary>
        static Delegate GetSetIgnoredViewTypes_arrayLjava_lang_Integer_Handler ()
        {
            if (cb_GetSetIgnoredViewTypes_arrayLjava_lang_Integer_ == null)
                cb_GetSetIgnoredViewTypes_arrayLjava_lang_Integer_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIgnoredViewTypes_arrayLjava_lang_Integer_);
            return cb_GetSetIgnoredViewTypes_arrayLjava_lang_Integer_;
        }

        /// <summary>
        /// The parameter here is named viewTypes, but the marshalling is identical to the other
        /// Integer[] callbacks: copy in, call, copy back.
        /// </summary>
        static IntPtr n_SetIgnoredViewTypes_arrayLjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewTypes)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Integer[]? viewTypes = (global::Java.Lang.Integer[]?) global::Android.Runtime.JNIEnv.GetArray (native_viewTypes, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Integer));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIgnoredViewTypes (viewTypes));
            if (viewTypes != null)
                Android.Runtime.JNIEnv.CopyArray (viewTypes, native_viewTypes);
            return __ret;
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("setIgnoredViewTypes", "([Ljava/lang/Integer;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;", "GetSetIgnoredViewTypes_arrayLjava_lang_Integer_Handler")]
        public virtual unsafe global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener? SetIgnoredViewTypes (params global::Java.Lang.Integer[]? viewTypes)
        {
            const string __id = "setIgnoredViewTypes.([Ljava/lang/Integer;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;";
            IntPtr native_viewTypes = JNIEnv.NewArray (viewTypes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_viewTypes);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                if (viewTypes != null) {
                    Android.Runtime.JNIEnv.CopyArray (native_viewTypes, viewTypes);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_viewTypes);
                }
                GC.KeepAlive (viewTypes);
            }
        }

        static Delegate cb_GetSetSwipeable_Z;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setSwipeable(Z). The Func carries a bool argument and a returned object
        /// handle.
        /// </summary>
        static Delegate GetSetSwipeable_ZHandler ()
        {
            if (cb_GetSetSwipeable_Z == null)
                cb_GetSetSwipeable_Z = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetSwipeable_Z);
            return cb_GetSetSwipeable_Z;
        }

        /// <summary>
        /// The bool arrives already converted from the JNI boolean and is passed straight to the
        /// override; the result is returned as a new local reference.
        /// </summary>
        static IntPtr n_SetSwipeable_Z (IntPtr jnienv, IntPtr native__this, bool value)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.SetSwipeable (value));
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("setSwipeable", "(Z)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;", "GetSetSwipeable_ZHandler")]
        public virtual unsafe global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener? SetSwipeable (bool value)
        {
            const string __id = "setSwipeable.(Z)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_GetSetSwipeable_IILcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeOptionsClickListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the three-argument setSwipeable overload, whose delegate shape is two ints
        /// plus a listener handle.
        /// </summary>
        static Delegate GetSetSwipeable_IILcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeOptionsClickListener_Handler ()
        {
            if (cb_GetSetSwipeable_IILcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeOptionsClickListener_ == null)
                cb_GetSetSwipeable_IILcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeOptionsClickListener_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SetSwipeable_IILcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeOptionsClickListener_);
            return cb_GetSetSwipeable_IILcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeOptionsClickListener_;
        }

        /// <summary>
        /// Resolves the receiver and listener handles without taking ownership, then calls the
        /// override with foregroundID, backgroundID and the listener in that order.
        /// </summary>
        static IntPtr n_SetSwipeable_IILcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeOptionsClickListener_ (IntPtr jnienv, IntPtr native__this, int foregroundID, int backgroundID, IntPtr native_listener)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener.IOnSwipeOptionsClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener.IOnSwipeOptionsClickListener> (native_listener, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.SetSwipeable (foregroundID, backgroundID, listener));
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("setSwipeable", "(IILcom/sellero/recyclerviewenhanced/RecyclerTouchListener$OnSwipeOptionsClickListener;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;", "GetSetSwipeable_IILcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeOptionsClickListener_Handler")]
        public virtual unsafe global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener? SetSwipeable (int foregroundID, int backgroundID, global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener.IOnSwipeOptionsClickListener? listener)
        {
            const string __id = "setSwipeable.(IILcom/sellero/recyclerviewenhanced/RecyclerTouchListener$OnSwipeOptionsClickListener;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (foregroundID);
                __args [1] = new JniArgumentValue (backgroundID);
                __args [2] = new JniArgumentValue (listener);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the listener wrapper alive until Java has received its handle.
                GC.KeepAlive (listener);
            }
        }

        static Delegate cb_GetSetUnClickableRows_arrayLjava_lang_Integer_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setUnClickableRows, cached statically after first use.
        /// </summary>
        static Delegate GetSetUnClickableRows_arrayLjava_lang_Integer_Handler ()
        {
            if (cb_GetSetUnClickableRows_arrayLjava_lang_Integer_ == null)
                cb_GetSetUnClickableRows_arrayLjava_lang_Integer_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUnClickableRows_arrayLjava_lang_Integer_);
            return cb_GetSetUnClickableRows_arrayLjava_lang_Integer_;
        }

        /// <summary>
        /// Array round trip for setUnClickableRows: the Java rows are copied in, the override is
        /// called, and changes are written back to the Java array.
        /// </summary>
        static IntPtr n_SetUnClickableRows_arrayLjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rows)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Integer[]? rows = (global::Java.Lang.Integer[]?) global::Android.Runtime.JNIEnv.GetArray (native_rows, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Integer));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUnClickableRows (rows));
            if (rows != null)
                Android.Runtime.JNIEnv.CopyArray (rows, native_rows);
            return __ret;
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("setUnClickableRows", "([Ljava/lang/Integer;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;", "GetSetUnClickableRows_arrayLjava_lang_Integer_Handler")]
        public virtual unsafe global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener? SetUnClickableRows (params global::Java.Lang.Integer[]? rows)
        {
            const string __id = "setUnClickableRows.([Ljava/lang/Integer;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;";
            IntPtr native_rows = JNIEnv.NewArray (rows);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_rows);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                if (rows != null) {
                    Android.Runtime.JNIEnv.CopyArray (native_rows, rows);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_rows);
                }
                GC.KeepAlive (rows);
            }
        }

        static Delegate cb_GetSetUnSwipeableRows_arrayLjava_lang_Integer_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setUnSwipeableRows, cached statically after first use.
        /// </summary>
        static Delegate GetSetUnSwipeableRows_arrayLjava_lang_Integer_Handler ()
        {
            if (cb_GetSetUnSwipeableRows_arrayLjava_lang_Integer_ == null)
                cb_GetSetUnSwipeableRows_arrayLjava_lang_Integer_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUnSwipeableRows_arrayLjava_lang_Integer_);
            return cb_GetSetUnSwipeableRows_arrayLjava_lang_Integer_;
        }

        /// <summary>
        /// Array round trip for setUnSwipeableRows: copy in, override call, copy back when the
        /// array is non-null.
        /// </summary>
        static IntPtr n_SetUnSwipeableRows_arrayLjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rows)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Integer[]? rows = (global::Java.Lang.Integer[]?) global::Android.Runtime.JNIEnv.GetArray (native_rows, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Integer));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUnSwipeableRows (rows));
            if (rows != null)
                Android.Runtime.JNIEnv.CopyArray (rows, native_rows);
            return __ret;
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("setUnSwipeableRows", "([Ljava/lang/Integer;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;", "GetSetUnSwipeableRows_arrayLjava_lang_Integer_Handler")]
        public virtual unsafe global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener? SetUnSwipeableRows (params global::Java.Lang.Integer[]? rows)
        {
            const string __id = "setUnSwipeableRows.([Ljava/lang/Integer;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;";
            IntPtr native_rows = JNIEnv.NewArray (rows);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_rows);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                if (rows != null) {
                    Android.Runtime.JNIEnv.CopyArray (native_rows, rows);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_rows);
                }
                GC.KeepAlive (rows);
            }
        }

        static Delegate cb_GetSetClickable_Z;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setClickable(Z), one of two Java overloads named setClickable.
        /// </summary>
        static Delegate GetSetClickable_ZHandler ()
        {
            if (cb_GetSetClickable_Z == null)
                cb_GetSetClickable_Z = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetClickable_Z);
            return cb_GetSetClickable_Z;
        }

        /// <summary>
        /// Forwards the boolean from Java to the managed override and returns its result as a new
        /// local reference.
        /// </summary>
        static IntPtr n_SetClickable_Z (IntPtr jnienv, IntPtr native__this, bool clickable)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.SetClickable (clickable));
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("setClickable", "(Z)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;", "GetSetClickable_ZHandler")]
        public virtual unsafe global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener? SetClickable (bool clickable)
        {
            const string __id = "setClickable.(Z)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (clickable);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_GetSetClickable_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowClickListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setClickable with an OnRowClickListener argument.
        /// </summary>
        static Delegate GetSetClickable_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowClickListener_Handler ()
        {
            if (cb_GetSetClickable_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowClickListener_ == null)
                cb_GetSetClickable_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowClickListener_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetClickable_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowClickListener_);
            return cb_GetSetClickable_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowClickListener_;
        }

        /// <summary>
        /// Maps the receiver and the listener handle to managed objects without taking ownership,
        /// then calls the listener overload.
        /// </summary>
        static IntPtr n_SetClickable_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener.IOnRowClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener.IOnRowClickListener> (native_listener, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.SetClickable (listener));
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("setClickable", "(Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener$OnRowClickListener;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;", "GetSetClickable_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowClickListener_Handler")]
        public virtual unsafe global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener? SetClickable (global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener.IOnRowClickListener? listener)
        {
            const string __id = "setClickable.(Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener$OnRowClickListener;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (listener);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the listener's managed wrapper alive until the Java call returns.
                GC.KeepAlive (listener);
            }
        }

        static Delegate cb_GetSetLongClickable_Z;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setLongClickable(Z).
        /// </summary>
        static Delegate GetSetLongClickable_ZHandler ()
        {
            if (cb_GetSetLongClickable_Z == null)
                cb_GetSetLongClickable_Z = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetLongClickable_Z);
            return cb_GetSetLongClickable_Z;
        }

        /// <summary>
        /// Forwards the boolean to the managed override and returns its result to Java as an owned
        /// local reference.
        /// </summary>
        static IntPtr n_SetLongClickable_Z (IntPtr jnienv, IntPtr native__this, bool longClickable)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.SetLongClickable (longClickable));
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("setLongClickable", "(Z)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;", "GetSetLongClickable_ZHandler")]
        public virtual unsafe global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener? SetLongClickable (bool longClickable)
        {
            const string __id = "setLongClickable.(Z)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (longClickable);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_GetSetLongClickable_ZLcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowLongClickListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setLongClickable with a boolean and an OnRowLongClickListener. The
        /// delegate shape is a bool followed by a listener handle.
        /// </summary>
        static Delegate GetSetLongClickable_ZLcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowLongClickListener_Handler ()
        {
            if (cb_GetSetLongClickable_ZLcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowLongClickListener_ == null)
                cb_GetSetLongClickable_ZLcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowLongClickListener_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_SetLongClickable_ZLcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowLongClickListener_);
            return cb_GetSetLongClickable_ZLcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowLongClickListener_;
        }

        /// <summary>
        /// Resolves the listener handle without taking ownership and calls the override with
        /// vibrate first, then the listener.
        /// </summary>
        static IntPtr n_SetLongClickable_ZLcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowLongClickListener_ (IntPtr jnienv, IntPtr native__this, bool vibrate, IntPtr native_listener)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener.IOnRowLongClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener.IOnRowLongClickListener> (native_listener, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.SetLongClickable (vibrate, listener));
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("setLongClickable", "(ZLcom/sellero/recyclerviewenhanced/RecyclerTouchListener$OnRowLongClickListener;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;", "GetSetLongClickable_ZLcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnRowLongClickListener_Handler")]
        public virtual unsafe global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener? SetLongClickable (bool vibrate, global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener.IOnRowLongClickListener? listener)
        {
            const string __id = "setLongClickable.(ZLcom/sellero/recyclerviewenhanced/RecyclerTouchListener$OnRowLongClickListener;)Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (vibrate);
                __args [1] = new JniArgumentValue (listener);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // The listener is kept alive for the length of the call. A bool needs no such
                // handling.
                GC.KeepAlive (listener);
            }
        }

        static Delegate cb_setEnabled_Z;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setEnabled(Z). It uses an Action because the Java method returns void.
        /// </summary>
        static Delegate GetSetEnabled_ZHandler ()
        {
            if (cb_setEnabled_Z == null)
                cb_setEnabled_Z = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
            return cb_setEnabled_Z;
        }

        /// <summary>
        /// Forwards the enabled flag to the managed override. Nothing is returned to Java.
        /// </summary>
        static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetEnabled (enabled);
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
        public virtual unsafe void SetEnabled (bool enabled)
        {
            const string __id = "setEnabled.(Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (enabled);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        static Delegate cb_closeVisibleBG;
#pragma warning disable 0169
        /// <summary>
        /// The connector carries Obsolete so that referring to it does not raise warnings of its
        /// own, given the method it serves is marked deprecated.
        /// </summary>
        [System.Obsolete]
        static Delegate GetCloseVisibleBGHandler ()
        {
            if (cb_closeVisibleBG == null)
                cb_closeVisibleBG = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseVisibleBG);
            return cb_closeVisibleBG;
        }

        /// <summary>
        /// Java-to-managed path for the deprecated closeVisibleBG()V. It only resolves the peer and
        /// calls the override.
        /// </summary>
        [System.Obsolete ("deprecated")]
        static void n_CloseVisibleBG (IntPtr jnienv, IntPtr native__this)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.CloseVisibleBG ();
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("closeVisibleBG", "()V", "GetCloseVisibleBGHandler")]
        [Obsolete ("deprecated")]
        public virtual unsafe void CloseVisibleBG ()
        {
            const string __id = "closeVisibleBG.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        static Delegate cb_closeVisibleBG_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for closeVisibleBG with an OnSwipeListener argument.
        /// </summary>
        static Delegate GetCloseVisibleBG_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeListener_Handler ()
        {
            if (cb_closeVisibleBG_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeListener_ == null)
                cb_closeVisibleBG_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeListener_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CloseVisibleBG_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeListener_);
            return cb_closeVisibleBG_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeListener_;
        }

        /// <summary>
        /// Resolves the receiver and listener without taking ownership and forwards the listener to
        /// the managed override.
        /// </summary>
        static void n_CloseVisibleBG_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mSwipeCloseListener)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener.IOnSwipeListener? mSwipeCloseListener = global::Java.Lang.Object.GetObject<global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener.IOnSwipeListener> (native_mSwipeCloseListener, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.CloseVisibleBG (mSwipeCloseListener);
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("closeVisibleBG", "(Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener$OnSwipeListener;)V", "GetCloseVisibleBG_Lcom_sellero_recyclerviewenhanced_RecyclerTouchListener_OnSwipeListener_Handler")]
        public virtual unsafe void CloseVisibleBG (global::Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener.IOnSwipeListener? mSwipeCloseListener)
        {
            const string __id = "closeVisibleBG.(Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener$OnSwipeListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (mSwipeCloseListener);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the listener wrapper alive until the void call has completed.
                GC.KeepAlive (mSwipeCloseListener);
            }
        }

        static Delegate cb_getTouchCoordinates_Landroid_view_MotionEvent_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for getTouchCoordinates, whose one argument is a MotionEvent and whose return
        /// is void.
        /// </summary>
        static Delegate GetGetTouchCoordinates_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_getTouchCoordinates_Landroid_view_MotionEvent_ == null)
                cb_getTouchCoordinates_Landroid_view_MotionEvent_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetTouchCoordinates_Landroid_view_MotionEvent_);
            return cb_getTouchCoordinates_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Maps the MotionEvent handle to its managed wrapper without taking ownership and forwards
        /// it to the override.
        /// </summary>
        static void n_GetTouchCoordinates_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ev)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent? ev = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_ev, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.GetTouchCoordinates (ev);
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("getTouchCoordinates", "(Landroid/view/MotionEvent;)V", "GetGetTouchCoordinates_Landroid_view_MotionEvent_Handler")]
        public virtual unsafe void GetTouchCoordinates (global::Android.Views.MotionEvent? ev)
        {
            const string __id = "getTouchCoordinates.(Landroid/view/MotionEvent;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (ev);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the MotionEvent wrapper reachable until the JNI call returns.
                GC.KeepAlive (ev);
            }
        }

        static Delegate cb_invalidateSwipeOptions;
#pragma warning disable 0169
        /// <summary>
        /// Connector for invalidateSwipeOptions, which takes no arguments.
        /// </summary>
        static Delegate GetInvalidateSwipeOptionsHandler ()
        {
            if (cb_invalidateSwipeOptions == null)
                cb_invalidateSwipeOptions = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateSwipeOptions);
            return cb_invalidateSwipeOptions;
        }

        /// <summary>
        /// Resolves the receiver and calls the managed override. There are no arguments or result
        /// to convert.
        /// </summary>
        static void n_InvalidateSwipeOptions (IntPtr jnienv, IntPtr native__this)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.InvalidateSwipeOptions ();
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("invalidateSwipeOptions", "()V", "GetInvalidateSwipeOptionsHandler")]
        public virtual unsafe void InvalidateSwipeOptions ()
        {
            const string __id = "invalidateSwipeOptions.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        static Delegate cb_onInterceptTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for onInterceptTouchEvent. Its delegate returns bool because the Java method
        /// returns a boolean.
        /// </summary>
        static Delegate GetOnInterceptTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_onInterceptTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_ == null)
                cb_onInterceptTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnInterceptTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_);
            return cb_onInterceptTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Java-to-managed path for onInterceptTouchEvent. Both handles are resolved without taking
        /// ownership, and the override's bool is returned directly, with no handle conversion.
        /// </summary>
        static bool n_OnInterceptTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rv, IntPtr native_motionEvent)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            AndroidX.RecyclerView.Widget.RecyclerView? rv = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView> (native_rv, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent? motionEvent = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_motionEvent, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.OnInterceptTouchEvent (rv, motionEvent);
            return __ret;
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("onInterceptTouchEvent", "(Landroidx/recyclerview/widget/RecyclerView;Landroid/view/MotionEvent;)Z", "GetOnInterceptTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_Handler")]
        public virtual unsafe bool OnInterceptTouchEvent (AndroidX.RecyclerView.Widget.RecyclerView? rv, global::Android.Views.MotionEvent? motionEvent)
        {
            const string __id = "onInterceptTouchEvent.(Landroidx/recyclerview/widget/RecyclerView;Landroid/view/MotionEvent;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (rv);
                __args [1] = new JniArgumentValue (motionEvent);
                // InvokeVirtualBooleanMethod reads the JNI boolean and returns it as a C# bool, so
                // no object wrapping is needed.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (rv);
                GC.KeepAlive (motionEvent);
            }
        }

        static Delegate cb_onTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for onTouchEvent, with a void return.
        /// </summary>
        static Delegate GetOnTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_onTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_ == null)
                cb_onTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_);
            return cb_onTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Resolves the RecyclerView and MotionEvent wrappers without taking ownership and passes
        /// them to the managed override.
        /// </summary>
        static void n_OnTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rv, IntPtr native_motionEvent)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            AndroidX.RecyclerView.Widget.RecyclerView? rv = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView> (native_rv, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent? motionEvent = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_motionEvent, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnTouchEvent (rv, motionEvent);
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("onTouchEvent", "(Landroidx/recyclerview/widget/RecyclerView;Landroid/view/MotionEvent;)V", "GetOnTouchEvent_Landroidx_recyclerview_widget_RecyclerView_Landroid_view_MotionEvent_Handler")]
        public virtual unsafe void OnTouchEvent (AndroidX.RecyclerView.Widget.RecyclerView? rv, global::Android.Views.MotionEvent? motionEvent)
        {
            const string __id = "onTouchEvent.(Landroidx/recyclerview/widget/RecyclerView;Landroid/view/MotionEvent;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (rv);
                __args [1] = new JniArgumentValue (motionEvent);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both argument wrappers stay alive until the void call has finished.
                GC.KeepAlive (rv);
                GC.KeepAlive (motionEvent);
            }
        }

        static Delegate cb_onRequestDisallowInterceptTouchEvent_Z;
#pragma warning disable 0169
        /// <summary>
        /// Connector for onRequestDisallowInterceptTouchEvent(Z).
        /// </summary>
        static Delegate GetOnRequestDisallowInterceptTouchEvent_ZHandler ()
        {
            if (cb_onRequestDisallowInterceptTouchEvent_Z == null)
                cb_onRequestDisallowInterceptTouchEvent_Z = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnRequestDisallowInterceptTouchEvent_Z);
            return cb_onRequestDisallowInterceptTouchEvent_Z;
        }

        /// <summary>
        /// Forwards the flag unchanged to the managed override.
        /// </summary>
        static void n_OnRequestDisallowInterceptTouchEvent_Z (IntPtr jnienv, IntPtr native__this, bool disallowIntercept)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnRequestDisallowInterceptTouchEvent (disallowIntercept);
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("onRequestDisallowInterceptTouchEvent", "(Z)V", "GetOnRequestDisallowInterceptTouchEvent_ZHandler")]
        public virtual unsafe void OnRequestDisallowInterceptTouchEvent (bool disallowIntercept)
        {
            const string __id = "onRequestDisallowInterceptTouchEvent.(Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (disallowIntercept);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        static Delegate cb_openSwipeOptions_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for openSwipeOptions(I).
        /// </summary>
        static Delegate GetOpenSwipeOptions_IHandler ()
        {
            if (cb_openSwipeOptions_I == null)
                cb_openSwipeOptions_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OpenSwipeOptions_I);
            return cb_openSwipeOptions_I;
        }

        /// <summary>
        /// Forwards the int position from Java to the managed override without changing it.
        /// </summary>
        static void n_OpenSwipeOptions_I (IntPtr jnienv, IntPtr native__this, int position)
        {
            Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener __this = global::Java.Lang.Object.GetObject<Com.Sellero.Recyclerviewenhanced.RecyclerTouchListener> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OpenSwipeOptions (position);
        }
#pragma warning restore 0169

        [Android.Runtime.Register ("openSwipeOptions", "(I)V", "GetOpenSwipeOptions_IHandler")]
        public virtual unsafe void OpenSwipeOptions (int position)
        {
            const string __id = "openSwipeOptions.(I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (position);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }
    }
}
