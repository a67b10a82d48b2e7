/*
 * Exposes the integer codes of the Java LanribexError$Codes nested class as C# constants, together
 * with a managed wrapper that can create or wrap an instance of that Java class. Reading a
 * constant needs no Java call. Only the constructors and the peer-member properties reach the Java
 * runtime. They all go through one static member table, which is initialised with the type, before
 * any instance exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Network
{
    public partial class LanribexError
    {

        /// <summary>
        /// Nested Java class LanribexError$Codes. Its constants are compiled into callers, so if a
        /// value changes on the Java side, both this file and every assembly that uses it must be
        /// rebuilt.
        /// </summary>
        [Register("com/lanribex/android/sdk/network/LanribexError$Codes", DoNotGenerateAcw=true)]
        public class Codes : Java.Lang.Object
        {

            // metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.network']/class[@name='LanribexError.Codes']/field[@name='ERROR_ACCOUNT_PENDING_REGISTRATION']"
            [Register("ERROR_ACCOUNT_PENDING_REGISTRATION")]
            public const int ErrorAccountPendingRegistration = (int) 206001;

            // metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.network']/class[@name='LanribexError.Codes']/field[@name='ERROR_ACCOUNT_PENDING_VERIFICATION']"
            [Register("ERROR_ACCOUNT_PENDING_VERIFICATION")]
            public const int ErrorAccountPendingVerification = (int) 206002;

            // metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.network']/class[@name='LanribexError.Codes']/field[@name='ERROR_INVALID_JWT']"
            [Register("ERROR_INVALID_JWT")]
            public const int ErrorInvalidJwt = (int) 400006;

            // metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.network']/class[@name='LanribexError.Codes']/field[@name='ERROR_LOGIN_IDENTIFIER_EXISTS']"
            [Register("ERROR_LOGIN_IDENTIFIER_EXISTS")]
            public const int ErrorLoginIdentifierExists = (int) 403043;

            // metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.network']/class[@name='LanribexError.Codes']/field[@name='ERROR_NETWORK']"
            [Register("ERROR_NETWORK")]
            public const int ErrorNetwork = (int) 500026;

            // metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.network']/class[@name='LanribexError.Codes']/field[@name='ERROR_PENDING_PASSWORD_CHANGE']"
            [Register("ERROR_PENDING_PASSWORD_CHANGE")]
            public const int ErrorPendingPasswordChange = (int) 403100;

            // metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.network']/class[@name='LanribexError.Codes']/field[@name='ERROR_PENDING_TWO_FACTOR_REGISTRATION']"
            [Register("ERROR_PENDING_TWO_FACTOR_REGISTRATION")]
            public const int ErrorPendingTwoFactorRegistration = (int) 403102;

            // metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.network']/class[@name='LanribexError.Codes']/field[@name='ERROR_PENDING_TWO_FACTOR_VERIFICATION']"
            [Register("ERROR_PENDING_TWO_FACTOR_VERIFICATION")]
            public const int ErrorPendingTwoFactorVerification = (int) 403101;

            // metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.network']/class[@name='LanribexError.Codes']/field[@name='ERROR_REQUEST_HAS_EXPIRED']"
            [Register("ERROR_REQUEST_HAS_EXPIRED")]
            public const int ErrorRequestHasExpired = (int) 403002;

            // metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.network']/class[@name='LanribexError.Codes']/field[@name='SUCCESS_ERROR_ACCOUNT_LINKED']"
            [Register("SUCCESS_ERROR_ACCOUNT_LINKED")]
            public const int SuccessErrorAccountLinked = (int) 200009;

            /// <summary>
            /// One table per class, not per instance, that looks up and caches the JNI class and
            /// method IDs for LanribexError$Codes by name and signature. Every property and
            /// constructor below reads it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/lanribex/android/sdk/network/LanribexError$Codes", typeof(Codes));

            /// <summary>
            /// Raw JNI handle of the Java class, taken from the cached peer type. It is internal,
            /// so other code in this assembly can read it without a new lookup.
            /// </summary>
            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Makes the inherited Java.Lang.Object machinery use this class's member table instead
            /// of the base class's table. It is hidden from debugger views and editor completion.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// With ThresholdType, tells the runtime which Java class and managed type this wrapper
            /// stands for. The runtime uses this when it dispatches calls on instances of managed
            /// subclasses.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps a Java object that already exists. The transfer argument says whether this
            /// wrapper takes over the given reference or leaves it with the caller.
            /// </summary>
            protected Codes(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            /// <summary>
            /// Creates a new Java LanribexError$Codes through its no-argument Java constructor.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Codes() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {

                // A non-zero handle means this wrapper is already bound to a Java object, for
                // example when the runtime activates a managed subclass from Java. Going on would
                // create a second Java object for one wrapper.
                if (this.Handle != IntPtr.Zero) return;

                // StartCreateInstance and FinishCreateInstance must run in this order with the
                // same signature, with SetHandle between them. GetType() is passed so that a
                // managed subclass gets its own Java type.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // TransferLocalRef lets the wrapper take the returned local reference and swap it
                // for one it owns. The object then stays reachable after the current JNI frame
                // ends.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }
    }
}
