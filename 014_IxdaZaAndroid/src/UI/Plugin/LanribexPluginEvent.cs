/*
 * Wraps a Java event object so managed code can build one from a string-keyed map and read back
 * its event name, its map and a JSON string. Each managed member forwards through the static
 * _members table: the constructor creates the Java peer over JNI, and each getter calls the
 * matching Java method by name and signature, then converts the returned local reference into a
 * managed string or dictionary. The static n_ methods carry calls the other way, from Java into a
 * managed subclass. Their delegates are built lazily by the Get...Handler methods named in each
 * Register attribute.
 */
using System.Collections.Generic;
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.UI.Plugin
{
    [global::Android.Runtime.Register("com/lanribex/android/sdk/ui/plugin/LanribexPluginEvent", DoNotGenerateAcw = true)]
    public class LanribexPluginEvent : global::Java.Lang.Object
    {

        /// <summary>
        /// Raw JNI class handle taken from _members, for other wrappers in this assembly that need
        /// the Java class itself.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the base Java.Lang.Object at this class's peer table, so method lookups resolve
        /// against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType identify this class as the owner of the bindings
        /// declared here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
        /// takes over the JNI reference.
        /// </summary>
        protected LanribexPluginEvent (IntPtr javaReference, JniHandleOwnership transfer) : base
            (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "(Ljava/util/Map;)V", "")]
        public unsafe LanribexPluginEvent (global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? eventMap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the runtime is binding this wrapper to an
            // existing Java instance, so no new Java object may be created.
            if (Handle != IntPtr.Zero)
                return;

            // Copies the dictionary into a new Java map held as a local reference, which is freed
            // in the finally block.
            var native_eventMap = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (eventMap);
            try {

                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_eventMap);
                // Creation runs in two steps: StartCreateInstance gets a Java object for the
                // runtime type, SetHandle binds it and takes over the local reference, and
                // FinishCreateInstance completes construction with the same map argument. The
                // finish step needs the handle, so this order must stay.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;)V", this, __args);
            } finally {
                // The temporary Java map is released whether or not creation succeeded, and
                // KeepAlive holds eventMap until after the JNI calls have read it.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventMap);
                GC.KeepAlive (eventMap);
            }
        }

        /// <summary>
        /// Cached delegate handed to JNI for Java calls to getEvent; it is built on first request.
        /// </summary>
        static Delegate cb_getEvent;
        static Delegate GetGetEventHandler ()
        {
            if (cb_getEvent == null)
                cb_getEvent = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEvent));
            return cb_getEvent;
        }
        /// <summary>
        /// Finds the managed wrapper for the Java this without taking over its reference, reads
        /// Event (possibly a managed override) and returns it as a new Java string.
        /// </summary>
        static IntPtr n_GetEvent (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (GetObject<LanribexPluginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Event);
        }

        public virtual unsafe string? Event {
            // Marks the value as one of the listed event names; nothing in this getter checks the
            // returned string against them.
            [global::Android.Runtime.StringDef (Type = "IxdaZa.Android.UI.Plugin.PluginEventDef", Fields = new string[] { "BeforeScreenLoad", "Load", "AfterScreenLoad", "FieldChanged", "BeforeValidation", "AfterValidation", "BeforeSubmit", "Submit", "AfterSubmit", "Error", "Hide" })]
            [global::Android.Runtime.Register ("getEvent", "()Ljava/lang/String;", "GetGetEventHandler")]
            get {
                const string __id = "getEvent.()Ljava/lang/String;";
                // The call returns a local reference that GetString takes over and frees, so no
                // separate DeleteLocalRef is needed here.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getEventMap;
        static Delegate GetGetEventMapHandler ()
        {
            if (cb_getEventMap == null)
                cb_getEventMap = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEventMap));
            return cb_getEventMap;
        }
        static IntPtr n_GetEventMap (IntPtr jnienv, IntPtr native__this)
        {
            // Turns the managed dictionary back into a new Java map local reference for the Java
            // caller.
            return global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (GetObject<LanribexPluginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EventMap);
        }

        public virtual unsafe global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? EventMap {
            [global::Android.Runtime.Register ("getEventMap", "()Ljava/util/Map;", "GetGetEventMapHandler")]
            get {
                const string __id = "getEventMap.()Ljava/util/Map;";
                // FromJniHandle wraps the returned Java map and takes over its local reference.
                return global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_asJson;
        static Delegate GetAsJsonHandler ()
        {
            if (cb_asJson == null)
                cb_asJson = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AsJson));
            return cb_asJson;
        }
        /// <summary>
        /// Same route as n_GetEvent, sending a Java asJson call to the managed AsJson.
        /// </summary>
        static IntPtr n_AsJson (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString (GetObject<LanribexPluginEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsJson ());
        }
        [global::Android.Runtime.Register ("asJson", "()Ljava/lang/String;", "GetAsJsonHandler")]
        public virtual unsafe string? AsJson ()
        {
            const string __id = "asJson.()Ljava/lang/String;";
            return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// Peer table keyed by the Java class path; every call above looks up its Java method by
        /// the name-and-signature string in __id.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/ui/plugin/LanribexPluginEvent", typeof (LanribexPluginEvent));
    }
}
