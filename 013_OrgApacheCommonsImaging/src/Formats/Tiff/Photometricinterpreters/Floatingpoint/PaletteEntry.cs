/*
 * Exposes a Java palette-entry interface to .NET as IPaletteEntry and supplies
 * IPaletteEntryInvoker, which wraps any Java object that implements it. Calls run in two
 * directions. Managed callers use the invoker's members, which look up a JNI method ID on first
 * use and then call through the object's handle. Java callers that reach a managed implementation
 * enter through the static n_* callbacks, which the connector strings in the Register attributes
 * locate by handler name. The invoker holds a global reference to the wrapped object's runtime
 * class, taken in the constructor and released in Dispose, and each method ID lookup goes through
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint {
    // Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/interface[@name='PaletteEntry']"
    [global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/floatingpoint/PaletteEntry", "", "Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntryInvoker")]
    public partial interface IPaletteEntry: global::Java.Lang.IObject
    {
        /// <summary>
        /// The connector string names a static handler on IPaletteEntryInvoker in the
        /// CommonsImaging assembly. That handler supplies the native callback Java uses when a
        /// managed class implements this interface, so renaming the handler without updating this
        /// string breaks that path.
        /// </summary>
        float LowerBound {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/interface[@name='PaletteEntry']/method[@name='getLowerBound' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getLowerBound", "()F", "GetGetLowerBoundHandler:Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntryInvoker, CommonsImaging")]
            get;
        }

        /// <summary>
        /// Maps to the Java getter with signature ()F in the same way as LowerBound, through
        /// GetGetUpperBoundHandler on the invoker.
        /// </summary>
        float UpperBound {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/interface[@name='PaletteEntry']/method[@name='getUpperBound' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getUpperBound", "()F", "GetGetUpperBoundHandler:Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntryInvoker, CommonsImaging")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/interface[@name='PaletteEntry']/method[@name='coversSingleEntry' and count(parameter)=0]"
        [global::Android.Runtime.Register ("coversSingleEntry", "()Z", "GetCoversSingleEntryHandler:Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntryInvoker, CommonsImaging")]
        bool CoversSingleEntry();

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/interface[@name='PaletteEntry']/method[@name='getARGB' and count(parameter)=1 and parameter[1][@type='float']]"
        [global::Android.Runtime.Register ("getARGB", "(F)I", "GetGetARGB_FHandler:Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntryInvoker, CommonsImaging")]
        int GetARGB(float p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/interface[@name='PaletteEntry']/method[@name='isCovered' and count(parameter)=1 and parameter[1][@type='float']]"
        [global::Android.Runtime.Register ("isCovered", "(F)Z", "GetIsCovered_FHandler:Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntryInvoker, CommonsImaging")]
        bool IsCovered(float p0);

    }

    /// <summary>
    /// Stands in for a Java object known only through this interface. DoNotGenerateAcw keeps the
    /// build from emitting a Java callable wrapper for it, because the Java object already exists.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/floatingpoint/PaletteEntry", DoNotGenerateAcw=true)]
    internal class IPaletteEntryInvoker : global::Java.Lang.Object, IPaletteEntry {
        /// <summary>
        /// Keyed by the interface's Java name and shared by every invoker instance; it backs
        /// JniPeerMembers and ThresholdType.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/floatingpoint/PaletteEntry", typeof (IPaletteEntryInvoker));
        /// <summary>
        /// Resolves to the interface class itself, and only Validate uses it. Method IDs are
        /// resolved against the per-instance class_ref instead.
        /// </summary>
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns the shared static table, so all invokers report the same peer members
            // whatever their concrete Java class.
            get { return _members; }
        }
        /// <summary>
        /// A global reference to the concrete runtime class of the wrapped object, owned by this
        /// instance. It stays zero only before construction finishes or after Dispose.
        /// </summary>
        IntPtr class_ref;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Reports the object's real class rather than the interface, so threshold-based
            // dispatch resolves against the implementation.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // The managed type is always IPaletteEntryInvoker, from the shared table.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed peer for the handle, reusing an existing one when the runtime
        /// already maps it. The transfer flag decides whether the caller's reference is taken over
        /// or left alone.
        /// </summary>
        public static IPaletteEntry GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IPaletteEntry> (handle, transfer);
        }

        /// <summary>
        /// Runs as the argument to the base constructor, so a handle whose object is not an
        /// instance of the interface throws before any wrapper state or global reference is
        /// created.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint.PaletteEntry"));
            // The handle comes back unchanged so it can be passed straight on to the base
            // constructor.
            return handle;
        }

        /// <summary>
        /// Releases this instance's class reference before the base type drops the object
        /// reference.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // Zeroing afterwards makes a repeated Dispose skip the delete instead of freeing the
            // same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            // Called last so the base cleanup of the object handle happens after the class
            // reference is gone.
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs first through the base call, so by the time this body runs, Handle is
        /// known to refer to an interface instance.
        /// </summary>
        public IPaletteEntryInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference that is valid only in the current JNI frame.
            // It is promoted to a global reference so later method ID lookups outlive this call,
            // and the local reference is then deleted to free its slot.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached so the same delegate is handed out on every request and stays referenced while
        /// native code may call it.
        /// </summary>
        static Delegate? cb_getLowerBound;
#pragma warning disable 0169
        static Delegate GetGetLowerBoundHandler ()
        {
            if (cb_getLowerBound == null)
                cb_getLowerBound = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetLowerBound);
            return cb_getLowerBound;
        }

        /// <summary>
        /// Entry point from Java. DoNotTransfer leaves the Java reference owned by the caller. The
        /// object is resolved to its managed peer and the read is forwarded to that peer's
        /// LowerBound.
        /// </summary>
        static float n_GetLowerBound (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntry? __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntry> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.LowerBound;
        }
#pragma warning restore 0169

        /// <summary>
        /// Zero means not yet looked up. The ID is cached per instance because it depends on that
        /// instance's class_ref.
        /// </summary>
        IntPtr id_getLowerBound;
        public unsafe float LowerBound {
            get {
                // The first read resolves getLowerBound with signature ()F against the runtime
                // class, and later reads reuse the cached ID.
                if (id_getLowerBound == IntPtr.Zero)
                    id_getLowerBound = JNIEnv.GetMethodID (class_ref, "getLowerBound", "()F");
                // A virtual JNI call on the wrapped handle, so the object's own override of the
                // getter runs.
                return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getLowerBound);
            }
        }

        /// <summary>
        /// Same caching role as cb_getLowerBound, for the upper-bound getter.
        /// </summary>
        static Delegate? cb_getUpperBound;
#pragma warning disable 0169
        static Delegate GetGetUpperBoundHandler ()
        {
            if (cb_getUpperBound == null)
                cb_getUpperBound = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetUpperBound);
            return cb_getUpperBound;
        }

        /// <summary>
        /// Java-to-managed path for the upper bound: resolve the peer without taking ownership,
        /// then read UpperBound.
        /// </summary>
        static float n_GetUpperBound (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntry? __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntry> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.UpperBound;
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache for the getUpperBound method ID, filled on first read.
        /// </summary>
        IntPtr id_getUpperBound;
        public unsafe float UpperBound {
            get {
                if (id_getUpperBound == IntPtr.Zero)
                    id_getUpperBound = JNIEnv.GetMethodID (class_ref, "getUpperBound", "()F");
                return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getUpperBound);
            }
        }

        /// <summary>
        /// Holds the single delegate for the boolean callback with marshal shape PP_Z, meaning
        /// environment and this pointers in and a boolean out.
        /// </summary>
        static Delegate? cb_coversSingleEntry;
#pragma warning disable 0169
        static Delegate GetCoversSingleEntryHandler ()
        {
            if (cb_coversSingleEntry == null)
                cb_coversSingleEntry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CoversSingleEntry);
            return cb_coversSingleEntry;
        }

        /// <summary>
        /// Forwards a Java call to the managed peer's CoversSingleEntry, leaving ownership of
        /// native__this with Java.
        /// </summary>
        static bool n_CoversSingleEntry (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntry? __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntry> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.CoversSingleEntry ();
        }
#pragma warning restore 0169

        IntPtr id_coversSingleEntry;
        /// <summary>
        /// Looks up coversSingleEntry with signature ()Z once per instance, then calls it as a
        /// virtual boolean method.
        /// </summary>
        public unsafe bool CoversSingleEntry ()
        {
            if (id_coversSingleEntry == IntPtr.Zero)
                id_coversSingleEntry = JNIEnv.GetMethodID (class_ref, "coversSingleEntry", "()Z");
            return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_coversSingleEntry);
        }

        /// <summary>
        /// Delegate cache for the single-float-argument callback that returns an int.
        /// </summary>
        static Delegate? cb_getARGB_F;
#pragma warning disable 0169
        static Delegate GetGetARGB_FHandler ()
        {
            if (cb_getARGB_F == null)
                cb_getARGB_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_I) n_GetARGB_F);
            return cb_getARGB_F;
        }

        /// <summary>
        /// Receives the float argument from Java unchanged and passes it to the managed peer's
        /// GetARGB.
        /// </summary>
        static int n_GetARGB_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntry? __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntry> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.GetARGB (p0);
        }
#pragma warning restore 0169

        IntPtr id_getARGB_F;
        public unsafe int GetARGB (float p0)
        {
            if (id_getARGB_F == IntPtr.Zero)
                id_getARGB_F = JNIEnv.GetMethodID (class_ref, "getARGB", "(F)I");
            // A one-slot stack buffer holds the float argument. It is valid only until this method
            // returns, which is enough for the synchronous call.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getARGB_F, __args);
        }

        /// <summary>
        /// Delegate cache for the float-in, boolean-out callback.
        /// </summary>
        static Delegate? cb_isCovered_F;
#pragma warning disable 0169
        static Delegate GetIsCovered_FHandler ()
        {
            if (cb_isCovered_F == null)
                cb_isCovered_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_Z) n_IsCovered_F);
            return cb_isCovered_F;
        }

        /// <summary>
        /// Forwards Java's isCovered call and its float argument to the managed peer.
        /// </summary>
        static bool n_IsCovered_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntry? __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntry> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.IsCovered (p0);
        }
#pragma warning restore 0169

        IntPtr id_isCovered_F;
        /// <summary>
        /// Same pattern as GetARGB: the ID is resolved once per instance, and a one-slot argument
        /// buffer is used for the virtual boolean call.
        /// </summary>
        public unsafe bool IsCovered (float p0)
        {
            if (id_isCovered_F == IntPtr.Zero)
                id_isCovered_F = JNIEnv.GetMethodID (class_ref, "isCovered", "(F)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isCovered_F, __args);
        }

    }

}
