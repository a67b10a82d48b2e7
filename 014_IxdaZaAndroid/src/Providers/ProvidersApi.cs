/*
 * Forwards a Java token-change listener callback to a .NET event. The registered implementor
 * receives OnTokenChange with two strings and a permissions callback, wraps them unchanged in
 * ProviderTokenTrackerEventArgs, and raises Handler with the sender stored at construction.
 */
using Android.Runtime;
using System;

namespace IxdaZa.Android.Providers {
    public class ProviderTokenTrackerEventArgs : EventArgs {
        private string p0;
        private string p1;
        private IProviderPermissionsCallback p2;
        public ProviderTokenTrackerEventArgs(string p0, string p1, IProviderPermissionsCallback p2) {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }
        public string P0 {
            get {
                return p0;
            }
        }
        public string P1 {
            get {
                return p1;
            }
        }

        public IProviderPermissionsCallback P2 {
            get {
                return p2;
            }
        }
    }
    [Register("mono/com/lanribex/android/sdk/providers/IProviderTokenTrackerListenerImplementor")]
    internal sealed class IProviderTokenTrackerListenerImplementor : Java.Lang.Object, IProviderTokenTrackerListener {
        object sender;
        public EventHandler<ProviderTokenTrackerEventArgs> Handler;

        public IProviderTokenTrackerListenerImplementor (object sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanribex/android/sdk/providers/IProviderTokenTrackerListenerImplementor", "()V"),
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
        {
            // The base call only starts creating the Java peer; the peer exists only after this
            // finish step runs with the handle that the base call produced.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }
        public void OnTokenChange(string p0, string p1, IProviderPermissionsCallback p2) {
            // Copying Handler to a local first stops an unsubscribe between the null check and the
            // call from invoking null; with no subscribers the callback is dropped.
            var __h = Handler;
            if (__h != null)
                __h (sender, new ProviderTokenTrackerEventArgs (p0, p1, p2));
        }
        internal static bool __IsEmpty (IProviderTokenTrackerListenerImplementor value)
        {
            // Returns true when no handler is attached.
            return value.Handler == null;
        }
    }
}
