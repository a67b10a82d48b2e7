/*
 * Exposes a Java photometric interpreter for floating-point TIFF samples to .NET through JNI. The
 * public constructors create the Java peer, either from two float values or from a list of palette
 * entries, and each property and method forwards to the Java method with the matching JNI
 * signature through the shared _members table. Each virtual member also has a static n_ callback
 * with a lazily cached delegate, so Java code can call into a managed override; these callbacks
 * turn JNI handles into managed objects and back. Arrays cross the boundary as copies, so the
 * int[] samples passed to InterpretPixel are copied back after the call in either direction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint {
    [global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/floatingpoint/PhotometricInterpreterFloat", DoNotGenerateAcw = true)]
    public partial class PhotometricInterpreterFloat : global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter {
        /// <summary>
        /// Ties the Java class name to this managed type; every constructor, property and method
        /// below looks up its Java member through this table by a signature string, so the class
        /// name must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/photometricinterpreters/floatingpoint/PhotometricInterpreterFloat", typeof (PhotometricInterpreterFloat));

        /// <summary>
        /// Gives the JNI handle of the Java class itself, not of an instance; it is declared new
        /// because the base type exposes its own class_ref for its own Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's member table makes calls made through the base type resolve Java
        /// members against this class rather than the parent.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reports this class's Java class handle alongside ThresholdType below, so the runtime can
        /// compare the object's actual type with this declaring type when it dispatches a virtual
        /// call from a managed subclass.
        /// </summary>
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

        /// <summary>
        /// Wraps a Java object that already exists; transfer states whether this wrapper takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        protected PhotometricInterpreterFloat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PhotometricInterpreterFloat']/constructor[@name='PhotometricInterpreterFloat' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register (".ctor", "(FF)V", "")]
        public unsafe PhotometricInterpreterFloat (float valueBlack, float valueWhite) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already bound, for example when Java created
            // the object and the runtime activated this wrapper, so a second Java object must not
            // be created.
            if (Handle != IntPtr.Zero)
                return;

            // The signature (FF)V selects the Java constructor taking two floats; the order of the
            // two arguments below must match it, black value first, then white value.
            const string __id = "(FF)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (valueBlack);
                __args [1] = new JniArgumentValue (valueWhite);
                // Passing the runtime type rather than this class lets a managed subclass get an
                // instance of its own Java class; the handle is then stored with SetHandle before
                // FinishCreateInstance runs, because that step needs the wrapper already bound to
                // its Java object.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PhotometricInterpreterFloat']/constructor[@name='PhotometricInterpreterFloat' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint.PhotometricInterpreterFloat.PaletteEntry&gt;']]"
        [Register (".ctor", "(Ljava/util/List;)V", "")]
        public unsafe PhotometricInterpreterFloat (global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntry>? paletteEntries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Builds a Java list holding the palette entries and returns a local reference to it,
            // which has to be released once the constructor call is done.
            IntPtr native_paletteEntries = global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntry>.ToLocalJniHandle (paletteEntries);;
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_paletteEntries);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
            } finally {
                // Releases the local reference to the temporary Java list so repeated construction
                // does not exhaust the JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_paletteEntries);
                // Keeps the managed list reachable until the Java constructor has returned, so it
                // is not collected while the call is still under way.
                global::System.GC.KeepAlive (paletteEntries);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed callback of getMaxFound; it is null until
        /// GetGetMaxFoundHandler first runs, and after that the same delegate is reused.
        /// </summary>
        static Delegate? cb_getMaxFound;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on MaxFound, which is how the runtime locates this
        /// handler when it links the Java method to a managed override.
        /// </summary>
        static Delegate GetGetMaxFoundHandler ()
        {
            if (cb_getMaxFound == null)
                cb_getMaxFound = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxFound);
            return cb_getMaxFound;
        }

        /// <summary>
        /// Called from Java on a managed subclass; the Java reference belongs to the caller, so
        /// DoNotTransfer is used, and the property read dispatches to any managed override.
        /// </summary>
        static float n_GetMaxFound (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.PhotometricInterpreterFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MaxFound;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the float that the Java getMaxFound method returns; being virtual, a subclass may
        /// override it, and Java callers then reach that override through n_GetMaxFound.
        /// </summary>
        public virtual unsafe float MaxFound {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PhotometricInterpreterFloat']/method[@name='getMaxFound' and count(parameter)=0]"
            [Register ("getMaxFound", "()F", "GetGetMaxFoundHandler")]
            get {
                const string __id = "getMaxFound.()F";
                    return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached callback delegate for getMeanFound, created on first request and reused on every
        /// later one.
        /// </summary>
        static Delegate? cb_getMeanFound;
#pragma warning disable 0169
        static Delegate GetGetMeanFoundHandler ()
        {
            if (cb_getMeanFound == null)
                cb_getMeanFound = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMeanFound);
            return cb_getMeanFound;
        }

        /// <summary>
        /// Java-side entry for a managed override of MeanFound; it resolves the existing wrapper
        /// without taking ownership of the reference.
        /// </summary>
        static float n_GetMeanFound (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.PhotometricInterpreterFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MeanFound;
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java getMeanFound with signature ()F and returns its float result.
        /// </summary>
        public virtual unsafe float MeanFound {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PhotometricInterpreterFloat']/method[@name='getMeanFound' and count(parameter)=0]"
            [Register ("getMeanFound", "()F", "GetGetMeanFoundHandler")]
            get {
                const string __id = "getMeanFound.()F";
                    return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached callback delegate for getMinFound, built lazily in the same way as the other
        /// handlers.
        /// </summary>
        static Delegate? cb_getMinFound;
#pragma warning disable 0169
        static Delegate GetGetMinFoundHandler ()
        {
            if (cb_getMinFound == null)
                cb_getMinFound = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMinFound);
            return cb_getMinFound;
        }

        /// <summary>
        /// Java-side entry for a managed override of MinFound, returning the managed property value
        /// to Java.
        /// </summary>
        static float n_GetMinFound (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.PhotometricInterpreterFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MinFound;
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java getMinFound with signature ()F and returns its float result.
        /// </summary>
        public virtual unsafe float MinFound {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PhotometricInterpreterFloat']/method[@name='getMinFound' and count(parameter)=0]"
            [Register ("getMinFound", "()F", "GetGetMinFoundHandler")]
            get {
                const string __id = "getMinFound.()F";
                    return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached callback delegate for getMaxXY; it uses the object-returning marshal shape
        /// because the Java method returns an array.
        /// </summary>
        static Delegate? cb_getMaxXY;
#pragma warning disable 0169
        static Delegate GetGetMaxXYHandler ()
        {
            if (cb_getMaxXY == null)
                cb_getMaxXY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMaxXY);
            return cb_getMaxXY;
        }

        /// <summary>
        /// Java-side entry for a managed GetMaxXY override; the managed int[] result is copied into
        /// a newly created Java array whose reference is handed back to Java.
        /// </summary>
        static IntPtr n_GetMaxXY (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.PhotometricInterpreterFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.GetMaxXY ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PhotometricInterpreterFloat']/method[@name='getMaxXY' and count(parameter)=0]"
        [Register ("getMaxXY", "()[I", "GetGetMaxXYHandler")]
        public virtual unsafe int[]? GetMaxXY ()
        {
            const string __id = "getMaxXY.()[I";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Copies the Java int array into a new managed array and releases the local
                // reference, so later changes to the returned array do not reach the Java side.
                return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
        }

        /// <summary>
        /// Cached callback delegate for getMinXY, created once on first use.
        /// </summary>
        static Delegate? cb_getMinXY;
#pragma warning disable 0169
        static Delegate GetGetMinXYHandler ()
        {
            if (cb_getMinXY == null)
                cb_getMinXY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMinXY);
            return cb_getMinXY;
        }

        /// <summary>
        /// Java-side entry for a managed GetMinXY override, returning a new Java copy of the
        /// managed array.
        /// </summary>
        static IntPtr n_GetMinXY (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.PhotometricInterpreterFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.GetMinXY ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PhotometricInterpreterFloat']/method[@name='getMinXY' and count(parameter)=0]"
        [Register ("getMinXY", "()[I", "GetGetMinXYHandler")]
        public virtual unsafe int[]? GetMinXY ()
        {
            const string __id = "getMinXY.()[I";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Copies the Java int array into a managed array and frees the local reference,
                // just as GetMaxXY does.
                return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
        }

        /// <summary>
        /// Cached callback delegate for interpretPixel, whose marshal shape takes two object
        /// handles and two ints and returns nothing.
        /// </summary>
        static Delegate? cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
#pragma warning disable 0169
        static Delegate GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler ()
        {
            if (cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII == null)
                cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII);
            return cb_interpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII;
        }

        /// <summary>
        /// Java-side entry for a managed InterpretPixel override: the sample array is copied into
        /// managed memory, passed to the override, then copied back so the Java caller sees any
        /// change the override made to it.
        /// </summary>
        static void n_InterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_imageBuilder, IntPtr native_samples, int x, int y)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.PhotometricInterpreterFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var imageBuilder = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.ImageBuilder> (native_imageBuilder, JniHandleOwnership.DoNotTransfer)!;
            int[]? samples = (int[]?) JNIEnv.GetArray (native_samples, JniHandleOwnership.DoNotTransfer, typeof (int));
            __this.InterpretPixel (imageBuilder, samples, x, y);
            if (samples != null)
                JNIEnv.CopyArray (samples, native_samples);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PhotometricInterpreterFloat']/method[@name='interpretPixel' and count(parameter)=4 and parameter[1][@type='org.apache.commons.imaging.common.ImageBuilder'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register ("interpretPixel", "(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V", "GetInterpretPixel_Lorg_apache_commons_imaging_common_ImageBuilder_arrayIIIHandler")]
        public override unsafe void InterpretPixel (global::Org.Apache.Commons.Imaging.Common.ImageBuilder? imageBuilder, int[]? samples, int x, int y)
        {
            // The signature names the Java method taking an ImageBuilder, an int array and two
            // ints, in that order; the argument slots below follow it.
            const string __id = "interpretPixel.(Lorg/apache/commons/imaging/common/ImageBuilder;[III)V";
            // Copies the managed samples into a new Java array, because Java cannot work on the
            // managed array directly.
            IntPtr native_samples = JNIEnv.NewArray (samples);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // A null imageBuilder is passed as a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue (imageBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageBuilder).Handle);
                __args [1] = new JniArgumentValue (native_samples);
                __args [2] = new JniArgumentValue (x);
                __args [3] = new JniArgumentValue (y);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Copies the Java array back into the managed samples so edits made by the Java
                // method are visible to the caller, then frees the local reference; both steps are
                // skipped when samples is null.
                if (samples != null) {
                    JNIEnv.CopyArray (native_samples, samples);
                    JNIEnv.DeleteLocalRef (native_samples);
                }
                // Keeps the builder and sample array reachable until the Java call and the
                // copy-back have finished.
                global::System.GC.KeepAlive (imageBuilder);
                global::System.GC.KeepAlive (samples);
            }
        }

        /// <summary>
        /// Cached callback delegate for mapValueToARGB, which takes one float and returns an int.
        /// </summary>
        static Delegate? cb_mapValueToARGB_F;
#pragma warning disable 0169
        static Delegate GetMapValueToARGB_FHandler ()
        {
            if (cb_mapValueToARGB_F == null)
                cb_mapValueToARGB_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_I) n_MapValueToARGB_F);
            return cb_mapValueToARGB_F;
        }

        /// <summary>
        /// Java-side entry for a managed MapValueToARGB override; it passes the float through and
        /// returns the managed int result.
        /// </summary>
        static int n_MapValueToARGB_F (IntPtr jnienv, IntPtr native__this, float f)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.PhotometricInterpreterFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MapValueToARGB (f);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PhotometricInterpreterFloat']/method[@name='mapValueToARGB' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register ("mapValueToARGB", "(F)I", "GetMapValueToARGB_FHandler")]
        public virtual unsafe int MapValueToARGB (float f)
        {
            const string __id = "mapValueToARGB.(F)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (f);
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        }

    }
}
