/*
 * Gives managed code a peer for the Java class PaletteEntryForValue that satisfies IPaletteEntry
 * with the same five members as the range variant. Outgoing calls go through the static _members
 * table using "name.signature" strings, so the Java class's own implementation or a subclass
 * override handles them. Incoming calls from Java land in the static n_* methods, which find the
 * managed peer and call its virtual member, so C# subclasses can override behaviour that Java
 * observes. Handler delegates are built on first request and kept in static fields.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint
{


    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PaletteEntryForValue']"
    [global::Android.Runtime.Register("org/apache/commons/imaging/formats/tiff/photometricinterpreters/floatingpoint/PaletteEntryForValue", DoNotGenerateAcw = true)]
    public partial class PaletteEntryForValue : global::Java.Lang.Object, global::Org.Apache.Commons.Imaging.Formats.Tiff.Photometricinterpreters.Floatingpoint.IPaletteEntry
    {
        /// <summary>
        /// Shared by every instance and bound to the Java class name. Method IDs resolved through
        /// it are cached inside the table, not in fields here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/imaging/formats/tiff/photometricinterpreters/floatingpoint/PaletteEntryForValue", typeof(PaletteEntryForValue));

        /// <summary>
        /// Derived from the shared table on each access. There is no global reference of its own to
        /// create or free.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            // Reports the declared Java class as the dispatch threshold, the same value class_ref
            // returns.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only way shown to obtain an instance: it wraps an existing Java reference, with
        /// transfer saying whether this peer now owns it.
        /// </summary>
        protected PaletteEntryForValue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Lower-bound callback delegate, kept in a static field so it is not collected while Java
        /// holds the native pointer.
        /// </summary>
        static Delegate? cb_getLowerBound;

        static Delegate GetGetLowerBoundHandler()
        {
            if (cb_getLowerBound == null)
                cb_getLowerBound = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetLowerBound);
            return cb_getLowerBound;
        }

        static float n_GetLowerBound(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the reference belongs to the Java caller for the duration of
            // the call. The read then goes to the managed virtual LowerBound.
            PaletteEntryForValue __this = GetObject<PaletteEntryForValue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LowerBound;
        }

        /// <summary>
        /// Reaches Java through the key "getLowerBound.()F". The Register attribute on the getter
        /// supplies the reverse mapping through GetGetLowerBoundHandler.
        /// </summary>
        public virtual unsafe float LowerBound
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PaletteEntryForValue']/method[@name='getLowerBound' and count(parameter)=0]"
            [Register("getLowerBound", "()F", "GetGetLowerBoundHandler")]
            get => _members.InstanceMethods.InvokeVirtualSingleMethod("getLowerBound.()F", this, null);
        }


        static Delegate? cb_getUpperBound;

        static Delegate GetGetUpperBoundHandler()
        {
            // Creates the delegate only on the first request and returns the same one afterwards.
            if (cb_getUpperBound == null)
                cb_getUpperBound = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetUpperBound);
            return cb_getUpperBound;
        }

        static float n_GetUpperBound(IntPtr jnienv, IntPtr native__this)
        {
            // Forwards Java's getUpperBound to the managed peer's UpperBound.
            PaletteEntryForValue __this = GetObject<PaletteEntryForValue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UpperBound;
        }

        /// <summary>
        /// A virtual float call on the Java object. The result is returned as the Java float.
        /// </summary>
        public virtual unsafe float UpperBound
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PaletteEntryForValue']/method[@name='getUpperBound' and count(parameter)=0]"
            [Register("getUpperBound", "()F", "GetGetUpperBoundHandler")]
            get => _members.InstanceMethods.InvokeVirtualSingleMethod("getUpperBound.()F", this, null);
        }


        static Delegate? cb_coversSingleEntry;

        static Delegate GetCoversSingleEntryHandler()
        {
            // Boolean-returning callback with no arguments beyond the environment and this
            // pointers.
            if (cb_coversSingleEntry == null)
                cb_coversSingleEntry = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_CoversSingleEntry);
            return cb_coversSingleEntry;
        }

        static bool n_CoversSingleEntry(IntPtr jnienv, IntPtr native__this)
        {
            // Lets a C# override of CoversSingleEntry answer calls made from Java.
            PaletteEntryForValue __this = GetObject<PaletteEntryForValue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CoversSingleEntry();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PaletteEntryForValue']/method[@name='coversSingleEntry' and count(parameter)=0]"
        [Register("coversSingleEntry", "()Z", "GetCoversSingleEntryHandler")]
        public virtual unsafe bool CoversSingleEntry() => _members.InstanceMethods.InvokeVirtualBooleanMethod("coversSingleEntry.()Z", this, null);


        static Delegate? cb_getARGB_F;

        static Delegate GetGetARGB_FHandler()
        {
            // Wraps n_GetARGB_F in a delegate of shape float in, int out, built once.
            if (cb_getARGB_F == null)
                cb_getARGB_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_I)n_GetARGB_F);
            return cb_getARGB_F;
        }

        static int n_GetARGB_F(IntPtr jnienv, IntPtr native__this, float f)
        {
            PaletteEntryForValue __this = GetObject<PaletteEntryForValue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes Java's float argument straight to the managed GetARGB and returns its int.
            return __this.GetARGB(f);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PaletteEntryForValue']/method[@name='getARGB' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register("getARGB", "(F)I", "GetGetARGB_FHandler")]
        public virtual unsafe int GetARGB(float f)
        {
            // The stack buffer holds exactly the one float parameter. The string key must match
            // "getARGB" with signature (F)I, or the method lookup fails at run time.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(f);
            return _members.InstanceMethods.InvokeVirtualInt32Method("getARGB.(F)I", this, __args);
        }


        static Delegate? cb_isCovered_F;

        static Delegate GetIsCovered_FHandler()
        {
            // Cached wrapper for the isCovered callback, float in, boolean out.
            if (cb_isCovered_F == null)
                cb_isCovered_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_Z)n_IsCovered_F);
            return cb_isCovered_F;
        }

        static bool n_IsCovered_F(IntPtr jnienv, IntPtr native__this, float f)
        {
            // Finds the managed peer and calls its virtual IsCovered with the float received from
            // Java.
            PaletteEntryForValue __this = GetObject<PaletteEntryForValue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCovered(f);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.photometricinterpreters.floatingpoint']/class[@name='PaletteEntryForValue']/method[@name='isCovered' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register("isCovered", "(F)Z", "GetIsCovered_FHandler")]
        public virtual unsafe bool IsCovered(float f)
        {
            // Packs f into a single argument slot and performs a virtual boolean call keyed by
            // "isCovered.(F)Z".
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(f);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("isCovered.(F)Z", this, __args);
        }
    }
}
