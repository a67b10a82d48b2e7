/*
 * Wraps a Java parameter object and its nested builder for managed code through JNI. Every
 * property getter and builder setter becomes a virtual Java method call, looked up by a
 * "name.descriptor" string on the type's shared JniPeerMembers. Managed callers create a Builder,
 * which makes the Java object, then chain setters that each return a Builder wrapper. Build
 * returns a DeepLinkParams wrapper whose properties read the values back from Java. For calls in
 * the other direction, each Java method has a static Get...Handler that creates and caches a
 * delegate to an n_ method; that method finds the managed peer and runs its managed member, which
 * may be a subclass override.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Velvavan.Deeplink {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams']"
	[global::Android.Runtime.Register ("com/velvavan/deeplink/DeepLinkParams", DoNotGenerateAcw=true)]
	public class DeepLinkParams : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, taken from _members. The 'new' modifier hides the base
		/// class_ref, so code in this type resolves to this Java class rather than to
		/// java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties the JNI class name to this managed type. Every property, handler and invocation in
		/// the outer class goes through this one instance, so the name must match the Java class
		/// exactly or each method lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velvavan/deeplink/DeepLinkParams", typeof (DeepLinkParams));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Deliberate, to support IJniNameProviders")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the per-type _members lets the inherited Java.Lang.Object plumbing use
			// this class's JNI metadata instead of the base class's.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Deliberate, to support IJniNameProviders")]
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref. Together with ThresholdType, it reports to the binding
			// runtime which Java class and managed type this wrapper declares.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Deliberate, to support IJniNameProviders")]
		protected override global::System.Type ThresholdType {
			get {
				// The managed type registered in _members, which here is DeepLinkParams itself.
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes over the given reference. No public constructor is declared, so
		/// managed code gets instances from Builder.Build.
		/// </summary>
		protected DeepLinkParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		/// <summary>
		/// Holds the callback delegate for getClientId and stays null until GetGetClientIdHandler
		/// first runs. Each later cb_ field follows the same pattern, with one field per bound Java
		/// method.
		/// </summary>
		static Delegate cb_getClientId;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_getDropoffAddr;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_getDropoffLat;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_getDropoffLng;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_isDropoffAddressSet;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_isDropoffLatLngSet;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_isPickupAddressSet;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_isPickupLatLngSet;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_getPickupAddr;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_getPickupLat;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_getPickupLng;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_getPromoCode;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_getRideType;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams']/method[@name='getClientId' and count(parameter)=0]"
		public virtual unsafe string ClientId {
			// The Register attribute pairs the Java name and its descriptor, no arguments
			// returning java.lang.String, with the handler method the runtime looks up by name.
			// Renaming GetGetClientIdHandler would break that link.
			[Register ("getClientId", "()Ljava/lang/String;", "GetGetClientIdHandler")]
			get {
				// Calls getClientId on the Java object. TransferLocalRef hands the returned local
				// reference to GetString, which releases it once the text is copied into a managed
				// string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getClientId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The runtime asks this handler for the native callback of getClientId. The delegate is
		/// built on the first request and the same one is returned afterwards.
		/// </summary>
		static Delegate GetGetClientIdHandler ()
		{
			if (cb_getClientId == null)
				cb_getClientId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientId);
			return cb_getClientId;
		}

		/// <summary>
		/// Java-to-managed entry for getClientId. native__this is borrowed from the JNI caller, so
		/// DoNotTransfer leaves ownership of that reference with the caller.
		/// </summary>
		static IntPtr n_GetClientId (IntPtr jnienv, IntPtr native__this)
		{
			DeepLinkParams __this = global::Java.Lang.Object.GetObject<DeepLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property, which may be a subclass override, and returns a new Java
			// string reference that the JNI caller receives.
			return JNIEnv.NewString (__this.ClientId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams']/method[@name='getDropoffAddr' and count(parameter)=0]"
		public virtual unsafe string DropoffAddr {
			[Register ("getDropoffAddr", "()Ljava/lang/String;", "GetGetDropoffAddrHandler")]
			get {
				// Same flow as ClientId: the local reference from getDropoffAddr is consumed by
				// GetString and not kept.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDropoffAddr.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the getDropoffAddr callback in cb_getDropoffAddr on first use.
		/// </summary>
		static Delegate GetGetDropoffAddrHandler ()
		{
			if (cb_getDropoffAddr == null)
				cb_getDropoffAddr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDropoffAddr);
			return cb_getDropoffAddr;
		}

		static IntPtr n_GetDropoffAddr (IntPtr jnienv, IntPtr native__this)
		{
			DeepLinkParams __this = global::Java.Lang.Object.GetObject<DeepLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed address back into a Java string for the calling Java
			// code.
			return JNIEnv.NewString (__this.DropoffAddr);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams']/method[@name='getDropoffLat' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Double? DropoffLat {
			[Register ("getDropoffLat", "()Ljava/lang/Double;", "GetGetDropoffLatHandler")]
			get {
				// Returns a boxed java.lang.Double rather than a double. GetObject wraps the
				// returned reference in a managed Java.Lang.Double and, through TransferLocalRef,
				// takes over that local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDropoffLat.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetDropoffLatHandler ()
		{
			// The _L in _JniMarshal_PP_L marks a reference-typed return. That fits a Double result
			// just as it fits a String.
			if (cb_getDropoffLat == null)
				cb_getDropoffLat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDropoffLat);
			return cb_getDropoffLat;
		}

		static IntPtr n_GetDropoffLat (IntPtr jnienv, IntPtr native__this)
		{
			DeepLinkParams __this = global::Java.Lang.Object.GetObject<DeepLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives the Java caller its own local reference to the Double,
			// separate from the one the managed wrapper holds.
			return JNIEnv.ToLocalJniHandle (__this.DropoffLat);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams']/method[@name='getDropoffLng' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Double? DropoffLng {
			[Register ("getDropoffLng", "()Ljava/lang/Double;", "GetGetDropoffLngHandler")]
			get {
				// Mirrors DropoffLat for the longitude returned by getDropoffLng.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDropoffLng.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetDropoffLngHandler ()
		{
			if (cb_getDropoffLng == null)
				cb_getDropoffLng = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDropoffLng);
			return cb_getDropoffLng;
		}

		static IntPtr n_GetDropoffLng (IntPtr jnienv, IntPtr native__this)
		{
			DeepLinkParams __this = global::Java.Lang.Object.GetObject<DeepLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed longitude as a fresh local Java reference.
			return JNIEnv.ToLocalJniHandle (__this.DropoffLng);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams']/method[@name='isDropoffAddressSet' and count(parameter)=0]"
		public virtual unsafe bool IsDropoffAddressSet {
			[Register ("isDropoffAddressSet", "()Z", "GetIsDropoffAddressSetHandler")]
			get {
				// In __id, the Java method name is joined to its descriptor. ()Z means no
				// arguments and a boolean result, so the call goes through
				// InvokeVirtualBooleanMethod and leaves no reference to release.
				const string __id = "isDropoffAddressSet.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetIsDropoffAddressSetHandler ()
		{
			// The delegate type's suffix encodes the native signature: PP stands for the JNIEnv
			// pointer and the object, and Z for a boolean return.
			if (cb_isDropoffAddressSet == null)
				cb_isDropoffAddressSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDropoffAddressSet);
			return cb_isDropoffAddressSet;
		}

		static bool n_IsDropoffAddressSet (IntPtr jnienv, IntPtr native__this)
		{
			DeepLinkParams __this = global::Java.Lang.Object.GetObject<DeepLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed bool goes straight back to Java; unlike the string and Double callbacks,
			// nothing has to be allocated.
			return __this.IsDropoffAddressSet;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams']/method[@name='isDropoffLatLngSet' and count(parameter)=0]"
		public virtual unsafe bool IsDropoffLatLngSet {
			[Register ("isDropoffLatLngSet", "()Z", "GetIsDropoffLatLngSetHandler")]
			get {
				// Same boolean call shape as IsDropoffAddressSet, for the dropoff coordinate flag.
				const string __id = "isDropoffLatLngSet.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetIsDropoffLatLngSetHandler ()
		{
			if (cb_isDropoffLatLngSet == null)
				cb_isDropoffLatLngSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDropoffLatLngSet);
			return cb_isDropoffLatLngSet;
		}

		static bool n_IsDropoffLatLngSet (IntPtr jnienv, IntPtr native__this)
		{
			DeepLinkParams __this = global::Java.Lang.Object.GetObject<DeepLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed flag, including any override, to the Java caller.
			return __this.IsDropoffLatLngSet;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams']/method[@name='isPickupAddressSet' and count(parameter)=0]"
		public virtual unsafe bool IsPickupAddressSet {
			[Register ("isPickupAddressSet", "()Z", "GetIsPickupAddressSetHandler")]
			get {
				// Boolean query on the Java object for the pickup address flag; nothing else to
				// convert.
				const string __id = "isPickupAddressSet.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetIsPickupAddressSetHandler ()
		{
			if (cb_isPickupAddressSet == null)
				cb_isPickupAddressSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPickupAddressSet);
			return cb_isPickupAddressSet;
		}

		static bool n_IsPickupAddressSet (IntPtr jnienv, IntPtr native__this)
		{
			DeepLinkParams __this = global::Java.Lang.Object.GetObject<DeepLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed pickup-address flag for a call that came from Java.
			return __this.IsPickupAddressSet;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams']/method[@name='isPickupLatLngSet' and count(parameter)=0]"
		public virtual unsafe bool IsPickupLatLngSet {
			[Register ("isPickupLatLngSet", "()Z", "GetIsPickupLatLngSetHandler")]
			get {
				// Boolean query for whether pickup coordinates are set. It is separate from
				// PickupLat and PickupLng, which return Double wrappers.
				const string __id = "isPickupLatLngSet.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetIsPickupLatLngSetHandler ()
		{
			if (cb_isPickupLatLngSet == null)
				cb_isPickupLatLngSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPickupLatLngSet);
			return cb_isPickupLatLngSet;
		}

		static bool n_IsPickupLatLngSet (IntPtr jnienv, IntPtr native__this)
		{
			DeepLinkParams __this = global::Java.Lang.Object.GetObject<DeepLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the managed pickup coordinate flag back to Java.
			return __this.IsPickupLatLngSet;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams']/method[@name='getPickupAddr' and count(parameter)=0]"
		public virtual unsafe string PickupAddr {
			[Register ("getPickupAddr", "()Ljava/lang/String;", "GetGetPickupAddrHandler")]
			get {
				// Reads getPickupAddr and lets GetString release the returned local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPickupAddr.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPickupAddrHandler ()
		{
			if (cb_getPickupAddr == null)
				cb_getPickupAddr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPickupAddr);
			return cb_getPickupAddr;
		}

		static IntPtr n_GetPickupAddr (IntPtr jnienv, IntPtr native__this)
		{
			DeepLinkParams __this = global::Java.Lang.Object.GetObject<DeepLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed pickup address into a new Java string.
			return JNIEnv.NewString (__this.PickupAddr);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams']/method[@name='getPickupLat' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Double? PickupLat {
			[Register ("getPickupLat", "()Ljava/lang/Double;", "GetGetPickupLatHandler")]
			get {
				// Wraps the Double from getPickupLat and takes over its local reference, as
				// DropoffLat does.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPickupLat.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPickupLatHandler ()
		{
			if (cb_getPickupLat == null)
				cb_getPickupLat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPickupLat);
			return cb_getPickupLat;
		}

		static IntPtr n_GetPickupLat (IntPtr jnienv, IntPtr native__this)
		{
			DeepLinkParams __this = global::Java.Lang.Object.GetObject<DeepLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a fresh local reference to the managed pickup latitude.
			return JNIEnv.ToLocalJniHandle (__this.PickupLat);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams']/method[@name='getPickupLng' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Double? PickupLng {
			[Register ("getPickupLng", "()Ljava/lang/Double;", "GetGetPickupLngHandler")]
			get {
				// Wraps the Double returned by getPickupLng.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPickupLng.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPickupLngHandler ()
		{
			if (cb_getPickupLng == null)
				cb_getPickupLng = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPickupLng);
			return cb_getPickupLng;
		}

		static IntPtr n_GetPickupLng (IntPtr jnienv, IntPtr native__this)
		{
			DeepLinkParams __this = global::Java.Lang.Object.GetObject<DeepLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed pickup longitude as a local Java reference.
			return JNIEnv.ToLocalJniHandle (__this.PickupLng);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams']/method[@name='getPromoCode' and count(parameter)=0]"
		public virtual unsafe string PromoCode {
			[Register ("getPromoCode", "()Ljava/lang/String;", "GetGetPromoCodeHandler")]
			get {
				// Reads getPromoCode; the string is copied and its local reference released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPromoCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPromoCodeHandler ()
		{
			if (cb_getPromoCode == null)
				cb_getPromoCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPromoCode);
			return cb_getPromoCode;
		}

		static IntPtr n_GetPromoCode (IntPtr jnienv, IntPtr native__this)
		{
			DeepLinkParams __this = global::Java.Lang.Object.GetObject<DeepLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed promo code into a new Java string for the Java caller.
			return JNIEnv.NewString (__this.PromoCode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams']/method[@name='getRideType' and count(parameter)=0]"
		public virtual unsafe string RideType {
			[Register ("getRideType", "()Ljava/lang/String;", "GetGetRideTypeHandler")]
			get {
				// Reads getRideType, the last of the bound getters, with the same string transfer
				// as the others.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRideType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetRideTypeHandler ()
		{
			if (cb_getRideType == null)
				cb_getRideType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRideType);
			return cb_getRideType;
		}

		static IntPtr n_GetRideType (IntPtr jnienv, IntPtr native__this)
		{
			DeepLinkParams __this = global::Java.Lang.Object.GetObject<DeepLinkParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed ride type, which may be overridden, as a new Java string.
			return JNIEnv.NewString (__this.RideType);
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams.Builder']"
		[global::Android.Runtime.Register ("com/velvavan/deeplink/DeepLinkParams$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// JNI handle of the nested Java class, resolved through the Builder's own _members
			/// rather than the outer class's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The JNI name uses $ for the nested Java class. This separate instance keeps
			/// Builder's method lookups apart from those of DeepLinkParams.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velvavan/deeplink/DeepLinkParams$Builder", typeof (Builder));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Deliberate, to support IJniNameProviders")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					// Lets inherited plumbing resolve Builder calls against the nested Java class.
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Deliberate, to support IJniNameProviders")]
			protected override IntPtr ThresholdClass {
				get {
					// Class handle reported for the Builder wrapper, the same one class_ref
					// returns.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Deliberate, to support IJniNameProviders")]
			protected override global::System.Type ThresholdType {
				get {
					// Managed type registered for the builder, which is Builder itself.
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java builder, for instance the reference returned from a setter,
			/// when no managed wrapper for it exists yet.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams.Builder']/constructor[@name='DeepLinkParams.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is non-zero only if a Java object was already attached to this peer
				// before the constructor body ran. Returning then avoids creating a second Java
				// instance.
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java object for GetType(), so a managed subclass gets its own Java
				// class rather than plain Builder. The ()V descriptor selects the no-argument
				// constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is bound to this wrapper before FinishCreateInstance runs the Java
				// constructor. Any callback that constructor makes into managed code can then find
				// this peer.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

#pragma warning disable 0169
			/// <summary>
			/// Holds the callback delegate for build; the setter fields below use names built from
			/// their Java parameter types, so the two overloads of location setters stay distinct.
			/// </summary>
			static Delegate cb_build;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate cb_setClientId_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate cb_setDropoffAddress_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate cb_setDropoffLocation_Ljava_lang_Double_Ljava_lang_Double_;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate cb_setPickupAddress_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate cb_setPickupLocation_Ljava_lang_Double_Ljava_lang_Double_;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate cb_setPromoCode_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate cb_setRideType_Ljava_lang_String_;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/velvavan/deeplink/DeepLinkParams;", "GetBuildHandler")]
			public virtual unsafe global::Com.Velvavan.Deeplink.DeepLinkParams Build ()
			{
				// Asks the Java builder for the finished object and wraps the returned reference
				// as DeepLinkParams. TransferLocalRef lets that wrapper take over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/velvavan/deeplink/DeepLinkParams;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetBuildHandler ()
			{
				// Created once on first request; n_Build is the target that Java reaches when
				// build is dispatched to managed code.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Runs the managed Build, possibly overridden, and gives Java a local reference to
				// the resulting parameters object.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams.Builder']/method[@name='setClientId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setClientId", "(Ljava/lang/String;)Lcom/velvavan/deeplink/DeepLinkParams$Builder;", "GetSetClientId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Velvavan.Deeplink.DeepLinkParams.Builder SetClientId (string? clientId)
			{
				// Creates a Java string from clientId. This local reference is owned by the
				// method, which is why finally deletes it.
				IntPtr native_clientId = JNIEnv.NewString (clientId);
				try {
					// One stack slot per Java parameter. stackalloc relies on the method's unsafe
					// modifier and the memory is freed when the method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clientId);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setClientId.(Ljava/lang/String;)Lcom/velvavan/deeplink/DeepLinkParams$Builder;", this, __args);
					// The Java setter returns a builder, which is what allows chaining. GetObject
					// maps that reference to its managed Builder wrapper and takes over the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when the Java call throws, so a failed call does not leave the
					// local string reference behind.
					JNIEnv.DeleteLocalRef (native_clientId);
				}
			}

			static Delegate GetSetClientId_Ljava_lang_String_Handler ()
			{
				// PPL_L means JNIEnv, the object, one reference argument and a reference result,
				// which is the shape of every single-string setter here.
				if (cb_setClientId_Ljava_lang_String_ == null)
					cb_setClientId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetClientId_Ljava_lang_String_);
				return cb_setClientId_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for setClientId, used when a managed subclass overrides the
			/// setter.
			/// </summary>
			static IntPtr n_SetClientId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientId)
			{
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The string argument belongs to the Java caller, so DoNotTransfer copies its text
				// without deleting the reference.
				string? clientId = JNIEnv.GetString (native_clientId, JniHandleOwnership.DoNotTransfer);
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __ret = __this.SetClientId (clientId);
				// The Builder returned by the managed setter goes back to Java as a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams.Builder']/method[@name='setDropoffAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDropoffAddress", "(Ljava/lang/String;)Lcom/velvavan/deeplink/DeepLinkParams$Builder;", "GetSetDropoffAddress_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Velvavan.Deeplink.DeepLinkParams.Builder SetDropoffAddress (string? dropoffAddr)
			{
				// The address string is created here and, like the client id, released in finally.
				IntPtr native_dropoffAddr = JNIEnv.NewString (dropoffAddr);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_dropoffAddr);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDropoffAddress.(Ljava/lang/String;)Lcom/velvavan/deeplink/DeepLinkParams$Builder;", this, __args);
					// Wraps the builder that setDropoffAddress returns.
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_dropoffAddr);
				}
			}

			static Delegate GetSetDropoffAddress_Ljava_lang_String_Handler ()
			{
				// Caches the setDropoffAddress callback on first use.
				if (cb_setDropoffAddress_Ljava_lang_String_ == null)
					cb_setDropoffAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDropoffAddress_Ljava_lang_String_);
				return cb_setDropoffAddress_Ljava_lang_String_;
			}

			static IntPtr n_SetDropoffAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dropoffAddr)
			{
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java address argument without taking ownership of it.
				string? dropoffAddr = JNIEnv.GetString (native_dropoffAddr, JniHandleOwnership.DoNotTransfer);
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __ret = __this.SetDropoffAddress (dropoffAddr);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams.Builder']/method[@name='setDropoffLocation' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double']]"
			[Register ("setDropoffLocation", "(Ljava/lang/Double;Ljava/lang/Double;)Lcom/velvavan/deeplink/DeepLinkParams$Builder;", "GetSetDropoffLocation_Ljava_lang_Double_Ljava_lang_Double_Handler")]
			public virtual unsafe global::Com.Velvavan.Deeplink.DeepLinkParams.Builder SetDropoffLocation (global::Java.Lang.Double? dropoffLat, global::Java.Lang.Double? dropoffLng)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null Double becomes IntPtr.Zero, which Java receives as null. Otherwise
					// the wrapper's existing handle is passed and no new reference is made, so
					// finally has nothing to delete.
					__args [0] = new JniArgumentValue ((dropoffLat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dropoffLat).Handle);
					__args [1] = new JniArgumentValue ((dropoffLng == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dropoffLng).Handle);
					// The descriptor lists two java.lang.Double parameters, so __args must hold
					// them in latitude, longitude order.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDropoffLocation.(Ljava/lang/Double;Ljava/lang/Double;)Lcom/velvavan/deeplink/DeepLinkParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps both wrappers reachable until the call returns, so the collector
					// cannot finalize them and release the handles still in __args.
					GC.KeepAlive (dropoffLat);
					GC.KeepAlive (dropoffLng);
				}
			}

			static Delegate GetSetDropoffLocation_Ljava_lang_Double_Ljava_lang_Double_Handler ()
			{
				// PPLL_L adds a second reference argument for the longitude.
				if (cb_setDropoffLocation_Ljava_lang_Double_Ljava_lang_Double_ == null)
					cb_setDropoffLocation_Ljava_lang_Double_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetDropoffLocation_Ljava_lang_Double_Ljava_lang_Double_);
				return cb_setDropoffLocation_Ljava_lang_Double_Ljava_lang_Double_;
			}

			static IntPtr n_SetDropoffLocation_Ljava_lang_Double_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dropoffLat, IntPtr native_dropoffLng)
			{
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Each coordinate is wrapped without taking ownership, since Java still owns the
				// argument references.
				global::Java.Lang.Double? dropoffLat = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_dropoffLat, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Double? dropoffLng = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_dropoffLng, JniHandleOwnership.DoNotTransfer);
				// Passes both wrapped coordinates to the managed setter, which may be an override.
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __ret = __this.SetDropoffLocation (dropoffLat, dropoffLng);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams.Builder']/method[@name='setPickupAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPickupAddress", "(Ljava/lang/String;)Lcom/velvavan/deeplink/DeepLinkParams$Builder;", "GetSetPickupAddress_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Velvavan.Deeplink.DeepLinkParams.Builder SetPickupAddress (string? pickupAddr)
			{
				// Local Java string for the pickup address, deleted in finally after the call.
				IntPtr native_pickupAddr = JNIEnv.NewString (pickupAddr);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_pickupAddr);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setPickupAddress.(Ljava/lang/String;)Lcom/velvavan/deeplink/DeepLinkParams$Builder;", this, __args);
					// Wraps the builder that setPickupAddress returns.
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_pickupAddr);
				}
			}

			static Delegate GetSetPickupAddress_Ljava_lang_String_Handler ()
			{
				if (cb_setPickupAddress_Ljava_lang_String_ == null)
					cb_setPickupAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPickupAddress_Ljava_lang_String_);
				return cb_setPickupAddress_Ljava_lang_String_;
			}

			static IntPtr n_SetPickupAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pickupAddr)
			{
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java pickup address argument; the reference stays with the caller.
				string? pickupAddr = JNIEnv.GetString (native_pickupAddr, JniHandleOwnership.DoNotTransfer);
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __ret = __this.SetPickupAddress (pickupAddr);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams.Builder']/method[@name='setPickupLocation' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='java.lang.Double']]"
			[Register ("setPickupLocation", "(Ljava/lang/Double;Ljava/lang/Double;)Lcom/velvavan/deeplink/DeepLinkParams$Builder;", "GetSetPickupLocation_Ljava_lang_Double_Ljava_lang_Double_Handler")]
			public virtual unsafe global::Com.Velvavan.Deeplink.DeepLinkParams.Builder SetPickupLocation (global::Java.Lang.Double? pickupLat, global::Java.Lang.Double? pickupLng)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// As in SetDropoffLocation, null maps to a zero handle and a present value
					// passes its existing handle.
					__args [0] = new JniArgumentValue ((pickupLat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pickupLat).Handle);
					__args [1] = new JniArgumentValue ((pickupLng == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pickupLng).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setPickupLocation.(Ljava/lang/Double;Ljava/lang/Double;)Lcom/velvavan/deeplink/DeepLinkParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the pickup wrappers alive through the JNI call so their handles remain
					// valid.
					GC.KeepAlive (pickupLat);
					GC.KeepAlive (pickupLng);
				}
			}

			static Delegate GetSetPickupLocation_Ljava_lang_Double_Ljava_lang_Double_Handler ()
			{
				// Caches the two-Double callback for setPickupLocation.
				if (cb_setPickupLocation_Ljava_lang_Double_Ljava_lang_Double_ == null)
					cb_setPickupLocation_Ljava_lang_Double_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetPickupLocation_Ljava_lang_Double_Ljava_lang_Double_);
				return cb_setPickupLocation_Ljava_lang_Double_Ljava_lang_Double_;
			}

			static IntPtr n_SetPickupLocation_Ljava_lang_Double_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pickupLat, IntPtr native_pickupLng)
			{
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Borrows the Java latitude and longitude references without owning them.
				global::Java.Lang.Double? pickupLat = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_pickupLat, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Double? pickupLng = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_pickupLng, JniHandleOwnership.DoNotTransfer);
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __ret = __this.SetPickupLocation (pickupLat, pickupLng);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams.Builder']/method[@name='setPromoCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPromoCode", "(Ljava/lang/String;)Lcom/velvavan/deeplink/DeepLinkParams$Builder;", "GetSetPromoCode_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Velvavan.Deeplink.DeepLinkParams.Builder SetPromoCode (string? promoCode)
			{
				// Local Java string for the promo code, released in finally.
				IntPtr native_promoCode = JNIEnv.NewString (promoCode);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_promoCode);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setPromoCode.(Ljava/lang/String;)Lcom/velvavan/deeplink/DeepLinkParams$Builder;", this, __args);
					// Wraps the builder that setPromoCode returns.
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_promoCode);
				}
			}

			static Delegate GetSetPromoCode_Ljava_lang_String_Handler ()
			{
				if (cb_setPromoCode_Ljava_lang_String_ == null)
					cb_setPromoCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPromoCode_Ljava_lang_String_);
				return cb_setPromoCode_Ljava_lang_String_;
			}

			static IntPtr n_SetPromoCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_promoCode)
			{
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the promo code text from the caller's reference.
				string? promoCode = JNIEnv.GetString (native_promoCode, JniHandleOwnership.DoNotTransfer);
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __ret = __this.SetPromoCode (promoCode);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='DeepLinkParams.Builder']/method[@name='setRideType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRideType", "(Ljava/lang/String;)Lcom/velvavan/deeplink/DeepLinkParams$Builder;", "GetSetRideType_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Velvavan.Deeplink.DeepLinkParams.Builder SetRideType (string? rideType)
			{
				// Local Java string for the ride type, released in finally whether or not the call
				// succeeds.
				IntPtr native_rideType = JNIEnv.NewString (rideType);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_rideType);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setRideType.(Ljava/lang/String;)Lcom/velvavan/deeplink/DeepLinkParams$Builder;", this, __args);
					// Wraps the builder that setRideType returns, so the ride type can sit
					// anywhere in a setter chain.
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_rideType);
				}
			}

			static Delegate GetSetRideType_Ljava_lang_String_Handler ()
			{
				// Caches the setRideType callback on first request, like the other setters.
				if (cb_setRideType_Ljava_lang_String_ == null)
					cb_setRideType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetRideType_Ljava_lang_String_);
				return cb_setRideType_Ljava_lang_String_;
			}

			static IntPtr n_SetRideType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rideType)
			{
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Deeplink.DeepLinkParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Reads the Java ride type argument without taking its reference.
				string? rideType = JNIEnv.GetString (native_rideType, JniHandleOwnership.DoNotTransfer);
				global::Com.Velvavan.Deeplink.DeepLinkParams.Builder __ret = __this.SetRideType (rideType);
				// Returns the managed setter's Builder to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}

		}
	}
}
