/*
 * Exposes a Java card-scanning base library to C# through JNI, with one wrapper class per Java
 * class. Each wrapper holds a static JniPeerMembers table keyed by the JNI class name and reaches
 * Java fields and methods through it by name-and-signature strings. Build settings are C#
 * constants, while the network values and the utility singleton are read from Java static fields
 * on every access. Utility calls turn .NET strings into JNI local references, pass them or
 * borrowed object handles to the Java static method, and release the local references in finally
 * blocks. Returned Java strings and objects are converted back to managed values, and the wrapper
 * takes over the returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base {
	[global::Android.Runtime.Register("com/galritor/cardscan/base/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		
		/// <summary>
		/// The Register attribute ties each constant to the Java static field of the same name.
		/// Because these are C# consts, their values are compiled into calling code and are not
		/// read from Java at runtime, so changing the Java side alone does not change what callers
		/// see.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		[global::System.Obsolete ("deprecated")]
		public const string ApplicationId = "com.galritor.cardscan.base";
		
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		
		[global::Android.Runtime.Register ("CARDSCAN_VERSION")]
		public const string CardscanVersion = "1.0.5138";
		
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;
		
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";
		
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.galritor.cardscan.base";
		
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 1;
		
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.0";
		
		/// <summary>
		/// Returns the raw JNI handle of the Java class that _members resolved. The 'new' modifier
		/// hides the base member of the same name so this wrapper reports its own class and not the
		/// parent's.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's member table, so inherited field
		/// and method lookups resolve against this Java class and not a parent.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the binding runtime the Java class and managed
		/// type of this wrapper, which it compares with an instance's runtime type when it
		/// dispatches calls.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor that wraps an existing Java reference. The transfer argument
		/// states whether the wrapper takes ownership of that reference, for example when GetObject
		/// surfaces a Java object to managed code.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The class name string must match the Register attribute on the class, because every
		/// field and method id string below is resolved against this Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galritor/cardscan/base/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Calls the Java no-argument constructor, whose JNI signature is "()V". The base
		/// constructor receives IntPtr.Zero, so no Java object exists until the steps below run.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle at this point means another construction path has already bound a
			// Java object, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				global::Java.Interop.JniObjectReference o;
				// Creation happens in two steps: StartCreateInstance returns a local reference,
				// and SetHandle with TransferLocalRef makes this wrapper its owner.
				// FinishCreateInstance then completes construction against this instance, which
				// requires the handle to have been set between the two calls.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
namespace Com.Galritor.Cardscan.Base {
	[global::Android.Runtime.Register("com/galritor/cardscan/base/CardNetwork", DoNotGenerateAcw=true)]
	public sealed partial class CardNetwork : global::Java.Lang.Enum, global::Java.IO.ISerializable {
		
		/// <summary>
		/// Each network property reads its Java static field afresh on every access. The id string
		/// joins the field name to its JNI type descriptor. GetObject with TransferLocalRef takes
		/// ownership of the returned local reference and returns a managed wrapper, and no result
		/// is cached on the C# side.
		/// </summary>
		[global::Android.Runtime.Register ("AMEX")]
		public static global::Com.Galritor.Cardscan.Base.CardNetwork Amex {
			get {
				const string __id = "AMEX.Lcom/galritor/cardscan/base/CardNetwork;";
try {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.CardNetwork> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}
		
		[global::Android.Runtime.Register ("DINERS_CLUB")]
		public static global::Com.Galritor.Cardscan.Base.CardNetwork DinersClub {
			get {
				const string __id = "DINERS_CLUB.Lcom/galritor/cardscan/base/CardNetwork;";
try {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.CardNetwork> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}
		
		[global::Android.Runtime.Register ("DISCOVER")]
		public static global::Com.Galritor.Cardscan.Base.CardNetwork Discover {
			get {
				const string __id = "DISCOVER.Lcom/galritor/cardscan/base/CardNetwork;";
try {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.CardNetwork> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}
		
		[global::Android.Runtime.Register ("JCB")]
		public static global::Com.Galritor.Cardscan.Base.CardNetwork Jcb {
			get {
				const string __id = "JCB.Lcom/galritor/cardscan/base/CardNetwork;";
try {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.CardNetwork> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}
		
		[global::Android.Runtime.Register ("MASTERCARD")]
		public static global::Com.Galritor.Cardscan.Base.CardNetwork Mastercard {
			get {
				const string __id = "MASTERCARD.Lcom/galritor/cardscan/base/CardNetwork;";
try {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.CardNetwork> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}
		
		[global::Android.Runtime.Register ("UNIONPAY")]
		public static global::Com.Galritor.Cardscan.Base.CardNetwork Unionpay {
			get {
				const string __id = "UNIONPAY.Lcom/galritor/cardscan/base/CardNetwork;";
try {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.CardNetwork> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}
		
		/// <summary>
		/// Unknown follows the same field-read pattern, and callers compare it like any other
		/// constant.
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Galritor.Cardscan.Base.CardNetwork Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/galritor/cardscan/base/CardNetwork;";
try {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.CardNetwork> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}
		
		[global::Android.Runtime.Register ("VISA")]
		public static global::Com.Galritor.Cardscan.Base.CardNetwork Visa {
			get {
				const string __id = "VISA.Lcom/galritor/cardscan/base/CardNetwork;";
try {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.CardNetwork> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}
		
		/// <summary>
		/// Returns the JNI class handle of CardNetwork, as class_ref does in BuildConfig.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, and it only wraps references that already exist. Java enum
		/// constants cannot be created with new, so instances always come from the static
		/// properties, ValueOf, Values or methods that return a network.
		/// </summary>
		internal CardNetwork (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Keyed by the CardNetwork JNI name, which the field ids and method ids in this class rely
		/// on.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galritor/cardscan/base/CardNetwork", typeof (CardNetwork));

		/// <summary>
		/// Invokes the Java getter nonvirtually on this instance's handle, which suits a sealed
		/// wrapper of a Java enum. The returned local string reference is copied into a .NET string
		/// and released through TransferLocalRef.
		/// </summary>
		public unsafe string DisplayName {
			[global::Android.Runtime.Register ("getDisplayName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDisplayName.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/galritor/cardscan/base/CardNetwork;", "")]
		public static unsafe global::Com.Galritor.Cardscan.Base.CardNetwork ValueOf (string p0)
		{
			// Creates a JNI local reference for the name. The outer finally deletes it even if the
			// Java call throws, which keeps repeated calls from piling up local references.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {

				// The argument array is allocated on the stack for this call only, so nothing has
				// to be freed afterward.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/galritor/cardscan/base/CardNetwork;";
				try {
					// Java's enum valueOf throws IllegalArgumentException for a name that matches
					// no constant, and that exception propagates to the caller.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.CardNetwork> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Java's values() returns a new array on each call.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/galritor/cardscan/base/CardNetwork;", "")]
		public static unsafe global::Com.Galritor.Cardscan.Base.CardNetwork[] Values ()
		{
			const string __id = "values.()[Lcom/galritor/cardscan/base/CardNetwork;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a managed array of CardNetwork wrappers and
				// releases the local array reference. Changing the managed array does not change
				// the Java enum.
				return (global::Com.Galritor.Cardscan.Base.CardNetwork[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galritor.Cardscan.Base.CardNetwork));
			} finally {
			}
		}
	}
}
namespace Com.Galritor.Cardscan.Base {
	[global::Android.Runtime.Register("com/galritor/cardscan/base/CreditCardUtils", DoNotGenerateAcw=true)]
	public sealed partial class CreditCardUtils : global::Java.Lang.Object {
		
		/// <summary>
		/// Digit-count constants, baked into callers at compile time like the build constants. For
		/// example, LengthAmex is 15 and LengthCommonCard is 16.
		/// </summary>
		[global::Android.Runtime.Register ("LENGTH_AMEX")]
		public const int LengthAmex = 15;
		
		[global::Android.Runtime.Register ("LENGTH_COMMON_CARD")]
		public const int LengthCommonCard = 16;
		
		/// <summary>
		/// Reads the Java INSTANCE singleton field on each access. The static methods below are
		/// called on the class itself and do not need this instance.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Galritor.Cardscan.Base.CreditCardUtils Instance {
			get {
				const string __id = "INSTANCE.Lcom/galritor/cardscan/base/CreditCardUtils;";
try {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.CreditCardUtils> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}
		
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CreditCardUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galritor/cardscan/base/CreditCardUtils", typeof (CreditCardUtils));
[global::Android.Runtime.Register ("com/galritor/cardscan/base/CreditCardUtils$WhenMappings", DoNotGenerateAcw=true)]
		public sealed partial class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Wraps a nested Java helper class whose JNI name uses '$'. The wrapper exposes only
			/// the binding plumbing and no callable members.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal WhenMappings (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Keyed by the nested JNI name, so lookups resolve against
			/// CreditCardUtils$WhenMappings and not against the outer class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galritor/cardscan/base/CreditCardUtils$WhenMappings", typeof (global::Com.Galritor.Cardscan.Base.CreditCardUtils.WhenMappings));
		}
		
		/// <summary>
		/// Turns a card-number string into one of the CardNetwork values. The decision is made on
		/// the Java side, and the result arrives as a wrapper that owns the returned reference.
		/// </summary>
		[global::Android.Runtime.Register ("determineCardNetwork", "(Ljava/lang/String;)Lcom/galritor/cardscan/base/CardNetwork;", "")]
		public static unsafe global::Com.Galritor.Cardscan.Base.CardNetwork DetermineCardNetwork (string cardNumber)
		{
			// The number becomes a local reference for the duration of the call. The outer finally
			// deletes it whether the call returns or throws.
			IntPtr native_cardNumber = global::Android.Runtime.JNIEnv.NewString (cardNumber);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cardNumber);
				const string __id = "determineCardNetwork.(Ljava/lang/String;)Lcom/galritor/cardscan/base/CardNetwork;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.CardNetwork> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cardNumber);
			}
		}

		/// <summary>
		/// The argument order must match the Java signature, month first and year second. Swapping
		/// the two slots would pass the year as the month without any error at this layer.
		/// </summary>
		[global::Android.Runtime.Register ("formatExpirationForDisplay", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatExpirationForDisplay (string expMonth, string expYear)
		{
			// Both strings are converted before the try block. An exception thrown while creating
			// the second string would therefore skip the cleanup in the finally block.
			IntPtr native_expMonth = global::Android.Runtime.JNIEnv.NewString (expMonth);
			IntPtr native_expYear = global::Android.Runtime.JNIEnv.NewString (expYear);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_expMonth);
				__args [1] = new JniArgumentValue (native_expYear);
				const string __id = "formatExpirationForDisplay.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			} finally {
				// Both local references are released, in the same order they were created.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expMonth);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expYear);
			}
		}

		/// <summary>
		/// The network is passed by borrowing the wrapper's existing handle, and null becomes
		/// IntPtr.Zero, which reaches Java as null. No local reference is created, so there is
		/// nothing to delete afterward.
		/// </summary>
		[global::Android.Runtime.Register ("formatNetworkForDisplay", "(Lcom/galritor/cardscan/base/CardNetwork;)Ljava/lang/String;", "")]
		public static unsafe string FormatNetworkForDisplay (global::Com.Galritor.Cardscan.Base.CardNetwork network)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((network == null) ? IntPtr.Zero : ((global::Java.Lang.Object) network).Handle);
				const string __id = "formatNetworkForDisplay.(Lcom/galritor/cardscan/base/CardNetwork;)Ljava/lang/String;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			} finally {
				// Keeps the wrapper reachable until the Java call returns, so its handle cannot be
				// released by collection while Java is still using it.
				global::System.GC.KeepAlive (network);
			}
		}

		[global::Android.Runtime.Register ("formatNumberForDisplay", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatNumberForDisplay (string number)
		{
			IntPtr native_number = global::Android.Runtime.JNIEnv.NewString (number);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_number);
				const string __id = "formatNumberForDisplay.(Ljava/lang/String;)Ljava/lang/String;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_number);
			}
		}

		/// <summary>
		/// Returns the Java int unchanged through InvokeInt32Method. The result is a primitive, so
		/// no result reference needs releasing.
		/// </summary>
		[global::Android.Runtime.Register ("getNetworkIcon", "(Lcom/galritor/cardscan/base/CardNetwork;)I", "")]
		public static unsafe int GetNetworkIcon (global::Com.Galritor.Cardscan.Base.CardNetwork network)
		{
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((network == null) ? IntPtr.Zero : ((global::Java.Lang.Object) network).Handle);
				const string __id = "getNetworkIcon.(Lcom/galritor/cardscan/base/CardNetwork;)I";
				try {
					return _members.StaticMethods.InvokeInt32Method (__id, __args);
				} finally {
				}
			} finally {
				// The same KeepAlive guard as in FormatNetworkForDisplay, protecting the borrowed
				// network handle during the call.
				global::System.GC.KeepAlive (network);
			}
		}

		/// <summary>
		/// InvokeBooleanMethod returns the Java boolean directly as a bool. The only reference to
		/// free is the local string made for bin.
		/// </summary>
		[global::Android.Runtime.Register ("isValidBin", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsValidBin (string bin)
		{
			IntPtr native_bin = global::Android.Runtime.JNIEnv.NewString (bin);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bin);
				const string __id = "isValidBin.(Ljava/lang/String;)Z";
				try {
					return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				} finally {
				}
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bin);
			}
		}

		/// <summary>
		/// Combines both marshalling styles: cvc is a new local reference that must be deleted, and
		/// network is a borrowed handle that must stay alive. Both are handled in the single
		/// finally block.
		/// </summary>
		[global::Android.Runtime.Register ("isValidCVC", "(Ljava/lang/String;Lcom/galritor/cardscan/base/CardNetwork;)Z", "")]
		public static unsafe bool IsValidCVC (string cvc, global::Com.Galritor.Cardscan.Base.CardNetwork network)
		{
			IntPtr native_cvc = global::Android.Runtime.JNIEnv.NewString (cvc);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cvc);
				__args [1] = new JniArgumentValue ((network == null) ? IntPtr.Zero : ((global::Java.Lang.Object) network).Handle);
				const string __id = "isValidCVC.(Ljava/lang/String;Lcom/galritor/cardscan/base/CardNetwork;)Z";
				try {
					return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				} finally {
				}
			} finally {
				// The delete and the KeepAlive cover different arguments, so removing either one
				// affects only that argument's lifetime.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cvc);
				global::System.GC.KeepAlive (network);
			}
		}

		/// <summary>
		/// Same single-string boolean pattern as IsValidBin. The card number is passed through as
		/// given, with no trimming or digit filtering on the C# side.
		/// </summary>
		[global::Android.Runtime.Register ("isValidCardNumber", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsValidCardNumber (string cardNumber)
		{
			IntPtr native_cardNumber = global::Android.Runtime.JNIEnv.NewString (cardNumber);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cardNumber);
				const string __id = "isValidCardNumber.(Ljava/lang/String;)Z";
				try {
					return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				} finally {
				}
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cardNumber);
			}
		}

		/// <summary>
		/// Mirrors FormatExpirationForDisplay's marshalling, with month and year in the same slot
		/// order, but returns the Java boolean in place of a string.
		/// </summary>
		[global::Android.Runtime.Register ("isValidExpirationDate", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsValidExpirationDate (string expMonth, string expYear)
		{
			IntPtr native_expMonth = global::Android.Runtime.JNIEnv.NewString (expMonth);
			IntPtr native_expYear = global::Android.Runtime.JNIEnv.NewString (expYear);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_expMonth);
				__args [1] = new JniArgumentValue (native_expYear);
				const string __id = "isValidExpirationDate.(Ljava/lang/String;Ljava/lang/String;)Z";
				try {
					return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				} finally {
				}
			} finally {
				// Both expiration strings are released here even when the Java check throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expMonth);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expYear);
			}
		}
	}
}
