/*
 * Wraps the Java class PaletteEntryForRange so managed code can hold it as an IPaletteEntry.
 * Managed calls go through the shared _members table by a "name.signature" key, so whatever Java
 * override exists is what runs. Each static n_* method is the reverse path, which Java uses to
 * reach a managed subclass that overrides the matching virtual member. Handler delegates are built
 * once and cached in static fields. The protected constructor adopts an existing Java reference
 * under the given ownership rule.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PaletteEntryForRange']"
    [Register("org/apache/commons/imaging/formats/tiff/photometricinterpreters/floatingpoint/PaletteEntryForRange", DoNotGenerateAcw = true)]
    public partial class PaletteEntryForRange : Java.Lang.Object, global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntry
    {
        /// <summary>
        /// A single static table bound to the Java class name. It resolves and caches method IDs
        /// for all instance calls below, so none are stored per object.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/imaging/formats/tiff/photometricinterpreters/floatingpoint/PaletteEntryForRange", typeof(PaletteEntryForRange));

        /// <summary>
        /// Exposes the Java class handle for the rest of the assembly. It comes from the shared
        /// table, so no per-instance class reference exists or needs releasing.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            // Unlike the interface invoker, this uses the declared Java class, because the wrapped
            // object is known to be of this class or a subclass.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Takes ownership of javaReference or not according to transfer. Used when the runtime
        /// creates a managed peer for an existing Java object.
        /// </summary>
        protected PaletteEntryForRange(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Cached delegate for the lower-bound callback, created at most once per process unless
        /// two threads race on the first call.
        /// </summary>
        static Delegate? cb_getLowerBound;

        static Delegate GetGetLowerBoundHandler()
        {
            if (cb_getLowerBound == null)
                cb_getLowerBound = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetLowerBound);
            return cb_getLowerBound;
        }

        /// <summary>
        /// Called from Java. The object is resolved to its managed peer without taking over the
        /// reference, and its virtual LowerBound is read, which can be a managed override.
        /// </summary>
        static float n_GetLowerBound(IntPtr jnienv, IntPtr native__this)
        {
            PaletteEntryForRange __this = Java.Lang.Object.GetObject<PaletteEntryForRange>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LowerBound;
        }

        /// <summary>
        /// The Register attribute ties this getter to the Java method getLowerBound ()F through
        /// GetGetLowerBoundHandler. Overriding it in C# therefore also changes what Java sees.
        /// </summary>
        public virtual unsafe float LowerBound
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PaletteEntryForRange']/method[@name='getLowerBound' and count(parameter)=0]"
            [Register("getLowerBound", "()F", "GetGetLowerBoundHandler")]
            get => _members.InstanceMethods.InvokeVirtualSingleMethod("getLowerBound.()F", this, null);
        }


        static Delegate? cb_getUpperBound;

        static Delegate GetGetUpperBoundHandler()
        {
            // Built once, because the delegate must stay alive while Java may still call it.
            if (cb_getUpperBound == null)
                cb_getUpperBound = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetUpperBound);
            return cb_getUpperBound;
        }

        static float n_GetUpperBound(IntPtr jnienv, IntPtr native__this)
        {
            // The unqualified GetObject resolves to the inherited Java.Lang.Object helper, so it
            // behaves the same as the qualified call in n_GetLowerBound.
            PaletteEntryForRange __this = GetObject<PaletteEntryForRange>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UpperBound;
        }

        /// <summary>
        /// Invokes the Java getter virtually and returns its float unchanged.
        /// </summary>
        public virtual unsafe float UpperBound
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PaletteEntryForRange']/method[@name='getUpperBound' and count(parameter)=0]"
            [Register("getUpperBound", "()F", "GetGetUpperBoundHandler")]
            get => _members.InstanceMethods.InvokeVirtualSingleMethod("getUpperBound.()F", this, null);
        }


        static Delegate? cb_coversSingleEntry;

        static Delegate GetCoversSingleEntryHandler()
        {
            // Marshal shape PP_Z: environment and this pointers in, a boolean out.
            if (cb_coversSingleEntry == null)
                cb_coversSingleEntry = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_CoversSingleEntry);
            return cb_coversSingleEntry;
        }

        static bool n_CoversSingleEntry(IntPtr jnienv, IntPtr native__this)
        {
            // Dispatches to the managed virtual, so a C# override answers Java's coversSingleEntry
            // call.
            PaletteEntryForRange __this = GetObject<PaletteEntryForRange>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CoversSingleEntry();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PaletteEntryForRange']/method[@name='coversSingleEntry' and count(parameter)=0]"
        [Register("coversSingleEntry", "()Z", "GetCoversSingleEntryHandler")]
        public virtual unsafe bool CoversSingleEntry() => _members.InstanceMethods.InvokeVirtualBooleanMethod("coversSingleEntry.()Z", this, null);


        static Delegate? cb_getARGB_F;

        static Delegate GetGetARGB_FHandler()
        {
            // Marshal shape PPF_I: the two pointers plus one float in, an int out.
            if (cb_getARGB_F == null)
                cb_getARGB_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_I)n_GetARGB_F);
            return cb_getARGB_F;
        }

        static int n_GetARGB_F(IntPtr jnienv, IntPtr native__this, float f)
        {
            PaletteEntryForRange __this = GetObject<PaletteEntryForRange>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The float from Java is passed through without conversion.
            return __this.GetARGB(f);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PaletteEntryForRange']/method[@name='getARGB' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register("getARGB", "(F)I", "GetGetARGB_FHandler")]
        public virtual unsafe int GetARGB(float f)
        {
            // One argument slot on the stack carries f for the duration of the call. The key
            // "getARGB.(F)I" must match the Java name and signature exactly, or the lookup fails
            // at run time.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(f);
            return _members.InstanceMethods.InvokeVirtualInt32Method("getARGB.(F)I", this, __args);
        }


        static Delegate? cb_isCovered_F;

        static Delegate GetIsCovered_FHandler()
        {
            // Cached delegate for the float-in, boolean-out isCovered callback.
            if (cb_isCovered_F == null)
                cb_isCovered_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_Z)n_IsCovered_F);
            return cb_isCovered_F;
        }

        static bool n_IsCovered_F(IntPtr jnienv, IntPtr native__this, float f)
        {
            // Resolves the managed peer and calls its virtual IsCovered with Java's float.
            PaletteEntryForRange __this = GetObject<PaletteEntryForRange>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCovered(f);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PaletteEntryForRange']/method[@name='isCovered' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register("isCovered", "(F)Z", "GetIsCovered_FHandler")]
        public virtual unsafe bool IsCovered(float f)
        {
            // Same single-slot argument packing as GetARGB, invoked as a virtual boolean method
            // keyed by "isCovered.(F)Z".
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(f);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("isCovered.(F)Z", this, __args);
        }
    }
}
