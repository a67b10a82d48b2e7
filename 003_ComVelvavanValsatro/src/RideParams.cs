/*
 * Wraps an existing Java ride-parameters class and its nested builder so that .NET code can read
 * pickup, dropoff, promo code and ride-type values and assemble new instances. Each managed
 * property or method forwards to the matching Java method through a shared member table, keyed by
 * a string that joins the JNI method name and signature. It then turns the returned local
 * reference into a managed wrapper that takes ownership of it. In the other direction, each n_
 * method is a static callback that Java reaches when a managed subclass overrides a member: it
 * finds the managed peer, calls the virtual member and hands back a new local reference. Building
 * goes through Builder: construct it, chain setters that each return a Builder, then call Build to
 * get a RideParams.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velvavan.Valsatro {
	/// <summary>
	/// Binds this type to the existing Java class com/velvavan/valsatro/RideParams.
	/// DoNotGenerateAcw stops a Java wrapper class from being emitted for it, since the Java class
	/// already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/velvavan/valsatro/RideParams", DoNotGenerateAcw=true)]
	public class RideParams : global::Java.Lang.Object {

		/// <summary>
		/// The new modifier hides the inherited class_ref, so this one returns the JNI class handle
		/// held by _members for the RideParams Java class rather than the base Java.Lang.Object
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same member table the properties below use, so
		/// base-class calls and these bindings share one class lookup and one method cache.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and which managed
		/// type this binding level stands for. Both read _members, so they cannot disagree with the
		/// table used for calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns typeof(RideParams), the type given to _members, even when the instance is a
		/// managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped, for example by GetObject in
		/// Builder.Build and in the n_ callbacks. RideParams has no public constructor here, so its
		/// wrappers only come from Java objects that already exist. transfer says whether the
		/// wrapper takes over the passed reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
		protected RideParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the delegate for the getDropoffAddr callback so it is built at most once per
		/// field. Every cb_ field below follows the same lazy pattern.
		/// </summary>
		static Delegate? cb_getDropoffAddr;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DropoffAddr names this method as a string, and the runtime
		/// looks it up by that name when it binds getDropoffAddr for a managed subclass. Renaming
		/// it without changing the attribute breaks that lookup.
		/// </summary>
		static Delegate GetGetDropoffAddrHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetDropoffAddr so native code can call it.
			// The cast fixes the shape (JNIEnv, this) returning a reference, which must match the
			// Java signature ()Ljava/lang/String;.
			if (cb_getDropoffAddr == null)
				cb_getDropoffAddr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDropoffAddr);
			return cb_getDropoffAddr;
		}

		/// <summary>
		/// Java calls this with the JNI environment and its this reference. DoNotTransfer leaves
		/// that reference with the caller, since JNI owns argument references. Reading DropoffAddr
		/// through the virtual property lets a managed override supply the value. NewString returns
		/// a new local string reference for Java to consume.
		/// </summary>
		static IntPtr n_GetDropoffAddr (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DropoffAddr);
		}
#pragma warning restore 0169

		static Delegate? cb_getDropoffLat;
#pragma warning disable 0169
		static Delegate GetGetDropoffLatHandler ()
		{
			if (cb_getDropoffLat == null)
				cb_getDropoffLat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDropoffLat);
			return cb_getDropoffLat;
		}

		/// <summary>
		/// Returns the boxed Double through ToLocalJniHandle, so Java gets a local reference to a
		/// java.lang.Double object rather than a primitive, matching the ()Ljava/lang/Double;
		/// signature.
		/// </summary>
		static IntPtr n_GetDropoffLat (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DropoffLat);
		}
#pragma warning restore 0169

		static Delegate? cb_getDropoffLng;
#pragma warning disable 0169
		static Delegate GetGetDropoffLngHandler ()
		{
			if (cb_getDropoffLng == null)
				cb_getDropoffLng = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDropoffLng);
			return cb_getDropoffLng;
		}

		/// <summary>
		/// Same reference handling as n_GetDropoffLat, for the dropoff longitude.
		/// </summary>
		static IntPtr n_GetDropoffLng (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DropoffLng);
		}
#pragma warning restore 0169

		static Delegate? cb_isDropoffLatLngSet;
#pragma warning disable 0169
		static Delegate GetIsDropoffLatLngSetHandler ()
		{
			if (cb_isDropoffLatLngSet == null)
				cb_isDropoffLatLngSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDropoffLatLngSet);
			return cb_isDropoffLatLngSet;
		}

		/// <summary>
		/// The boolean goes back as a primitive, so no reference is created and nothing has to be
		/// released on either side.
		/// </summary>
		static bool n_IsDropoffLatLngSet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDropoffLatLngSet;
		}
#pragma warning restore 0169

		static Delegate? cb_isPickupLatLngSet;
#pragma warning disable 0169
		static Delegate GetIsPickupLatLngSetHandler ()
		{
			if (cb_isPickupLatLngSet == null)
				cb_isPickupLatLngSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPickupLatLngSet);
			return cb_isPickupLatLngSet;
		}

		/// <summary>
		/// Same primitive path as n_IsDropoffLatLngSet, reading the pickup flag through the virtual
		/// property.
		/// </summary>
		static bool n_IsPickupLatLngSet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPickupLatLngSet;
		}
#pragma warning restore 0169

		static Delegate? cb_getPickupAddr;
#pragma warning disable 0169
		static Delegate GetGetPickupAddrHandler ()
		{
			if (cb_getPickupAddr == null)
				cb_getPickupAddr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPickupAddr);
			return cb_getPickupAddr;
		}

		/// <summary>
		/// Same string path as n_GetDropoffAddr: the managed string becomes a new local Java string
		/// for the caller.
		/// </summary>
		static IntPtr n_GetPickupAddr (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PickupAddr);
		}
#pragma warning restore 0169

		static Delegate? cb_getPickupLat;
#pragma warning disable 0169
		static Delegate GetGetPickupLatHandler ()
		{
			if (cb_getPickupLat == null)
				cb_getPickupLat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPickupLat);
			return cb_getPickupLat;
		}

		/// <summary>
		/// Pickup coordinates return boxed Doubles the same way the dropoff ones do.
		/// </summary>
		static IntPtr n_GetPickupLat (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PickupLat);
		}
#pragma warning restore 0169

		static Delegate? cb_getPickupLng;
#pragma warning disable 0169
		static Delegate GetGetPickupLngHandler ()
		{
			if (cb_getPickupLng == null)
				cb_getPickupLng = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPickupLng);
			return cb_getPickupLng;
		}

		static IntPtr n_GetPickupLng (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PickupLng);
		}
#pragma warning restore 0169

		static Delegate? cb_getPromoCode;
#pragma warning disable 0169
		static Delegate GetGetPromoCodeHandler ()
		{
			if (cb_getPromoCode == null)
				cb_getPromoCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPromoCode);
			return cb_getPromoCode;
		}

		static IntPtr n_GetPromoCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PromoCode);
		}
#pragma warning restore 0169

		static Delegate? cb_getRideTypeEnum;
#pragma warning disable 0169
		static Delegate GetGetRideTypeEnumHandler ()
		{
			if (cb_getRideTypeEnum == null)
				cb_getRideTypeEnum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRideTypeEnum);
			return cb_getRideTypeEnum;
		}

		/// <summary>
		/// The enum wrapper is returned through ToLocalJniHandle, so Java receives its own local
		/// reference to the enum object.
		/// </summary>
		static IntPtr n_GetRideTypeEnum (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RideTypeEnum);
		}
#pragma warning restore 0169

		static Delegate? cb_newBuilder;
#pragma warning disable 0169
		static Delegate GetNewBuilderHandler ()
		{
			if (cb_newBuilder == null)
				cb_newBuilder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewBuilder);
			return cb_newBuilder;
		}

		/// <summary>
		/// Lets a managed override of NewBuilder choose the Builder that Java callers receive.
		/// </summary>
		static IntPtr n_NewBuilder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NewBuilder ());
		}
#pragma warning restore 0169

		public virtual unsafe string? DropoffAddr {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("getDropoffAddr", "()Ljava/lang/String;", "GetGetDropoffAddrHandler")] get {
				const string __id = "getDropoffAddr.()Ljava/lang/String;";
				try {
					// __id joins the Java method name and JNI signature. _members resolves the
					// method ID from it and caches it, so a typo in either part fails only when
					// the method is first called. null is passed because getDropoffAddr takes no
					// arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// With TransferLocalRef, GetString releases the returned local reference after
					// copying it into a .NET string, so repeated reads do not fill the JNI local
					// reference table.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Typed as a nullable Java.Lang.Double, a boxed Java object, rather than double, so
		/// callers check for null before reading the number with DoubleValue().
		/// </summary>
		public virtual unsafe global::Java.Lang.Double? DropoffLat {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("getDropoffLat", "()Ljava/lang/Double;", "GetGetDropoffLatHandler")] get {
				const string __id = "getDropoffLat.()Ljava/lang/Double;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the returned wrapper the owner of the local reference
					// that the call produced.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe global::Java.Lang.Double? DropoffLng {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("getDropoffLng", "()Ljava/lang/Double;", "GetGetDropoffLngHandler")] get {
				const string __id = "getDropoffLng.()Ljava/lang/Double;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Uses InvokeVirtualBooleanMethod because the signature ()Z returns a primitive boolean.
		/// The result is a plain bool, with no reference to wrap or free.
		/// </summary>
		public virtual unsafe bool IsDropoffLatLngSet {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("isDropoffLatLngSet", "()Z", "GetIsDropoffLatLngSetHandler")] get {
				const string __id = "isDropoffLatLngSet.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same primitive call as IsDropoffLatLngSet, for the pickup side.
		/// </summary>
		public virtual unsafe bool IsPickupLatLngSet {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("isPickupLatLngSet", "()Z", "GetIsPickupLatLngSetHandler")] get {
				const string __id = "isPickupLatLngSet.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public virtual unsafe string? PickupAddr {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("getPickupAddr", "()Ljava/lang/String;", "GetGetPickupAddrHandler")] get {
				const string __id = "getPickupAddr.()Ljava/lang/String;";
				try {
					// Same ownership hand-off as DropoffAddr: GetString takes over and releases
					// the returned local string reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe global::Java.Lang.Double? PickupLat {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("getPickupLat", "()Ljava/lang/Double;", "GetGetPickupLatHandler")] get {
				const string __id = "getPickupLat.()Ljava/lang/Double;";
				try {
					// Pickup latitude arrives as a boxed Double and can be null, like the dropoff
					// coordinates.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe global::Java.Lang.Double? PickupLng {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("getPickupLng", "()Ljava/lang/Double;", "GetGetPickupLngHandler")] get {
				const string __id = "getPickupLng.()Ljava/lang/Double;";
				try {
					// The wrapper owns the returned reference through TransferLocalRef.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe string? PromoCode {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("getPromoCode", "()Ljava/lang/String;", "GetGetPromoCodeHandler")] get {
				const string __id = "getPromoCode.()Ljava/lang/String;";
				try {
					// The promo code is read as a Java string and turned into a nullable .NET
					// string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java getter returns a com/velvavan/valsatro/RideTypeEnum reference. The wrapper
		/// below takes ownership of it.
		/// </summary>
		public virtual unsafe global::Com.Velvavan.Valsatro.RideTypeEnum? RideTypeEnum {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("getRideTypeEnum", "()Lcom/velvavan/valsatro/RideTypeEnum;", "GetGetRideTypeEnumHandler")] get {
				const string __id = "getRideTypeEnum.()Lcom/velvavan/valsatro/RideTypeEnum;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
		[global::Android.Runtime.Register ("newBuilder", "()Lcom/velvavan/valsatro/RideParams$Builder;", "GetNewBuilderHandler")]
		public virtual unsafe global::Com.Velvavan.Valsatro.RideParams.Builder? NewBuilder ()
		{
			const string __id = "newBuilder.()Lcom/velvavan/valsatro/RideParams$Builder;";
			try {
				// Calls newBuilder on this Java instance and wraps the returned Builder. The
				// wrapper owns the local reference that the call returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Shared by every RideParams wrapper. It pairs the JNI class name with the managed type
		/// and caches method IDs by __id string. The class name must match the Register attribute
		/// and the real Java class, or member lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velvavan/valsatro/RideParams", typeof (global::Com.Velvavan.Valsatro.RideParams));

		/// <summary>
		/// Wraps the nested Java builder class, named with the $ separator in JNI form. Typical use
		/// is new Builder(), then a chain of setters that each return a Builder, then Build. It has
		/// its own _members, so its method IDs are looked up against the nested class, not
		/// RideParams.
		/// </summary>
		[global::Android.Runtime.Register ("com/velvavan/valsatro/RideParams$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Returns the JNI handle of the nested builder class, not the outer RideParams class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the base class the Builder table, so base-class dispatch uses the nested
				// Java class.
				get { return _members; }
			}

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
			/// Wraps an existing Java builder reference, such as the ones NewBuilder and each
			/// setter return.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor got IntPtr.Zero, so Handle is normally zero here. A
				// non-zero value means a Java peer is already attached, and making another Java
				// object would leave this wrapper with two.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// StartCreateInstance creates or allocates the Java object for the class matching
				// GetType(), so a managed subclass maps to its own Java class. The ()V id picks
				// the no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// SetHandle binds this wrapper to the new Java object and takes over the local
				// reference. It must come before FinishCreateInstance, which acts on this
				// wrapper's handle to complete construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			static Delegate? cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for Java calls to build when a managed subclass overrides Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Runs the managed Build, which an override may replace, and returns a new local
			/// reference to the resulting RideParams for Java.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static Delegate? cb_setDropoffAddress_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetDropoffAddress_Ljava_lang_String_Handler ()
			{
				if (cb_setDropoffAddress_Ljava_lang_String_ == null)
					cb_setDropoffAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDropoffAddress_Ljava_lang_String_);
				return cb_setDropoffAddress_Ljava_lang_String_;
			}

			/// <summary>
			/// native_dropoffAddr is owned by the Java caller, so it is read with DoNotTransfer and
			/// not deleted here. Its text is copied into a .NET string before SetDropoffAddress
			/// runs.
			/// </summary>
			static IntPtr n_SetDropoffAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dropoffAddr)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var dropoffAddr = JNIEnv.GetString (native_dropoffAddr, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDropoffAddress (dropoffAddr));
				return __ret;
			}
#pragma warning restore 0169

			static Delegate? cb_setDropoffLocation_DD;
#pragma warning disable 0169
			static Delegate GetSetDropoffLocation_DDHandler ()
			{
				if (cb_setDropoffLocation_DD == null)
					cb_setDropoffLocation_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr>) n_SetDropoffLocation_DD);
				return cb_setDropoffLocation_DD;
			}

			/// <summary>
			/// The two doubles arrive as JNI primitives and pass straight through, latitude first
			/// and longitude second, matching the (DD) signature.
			/// </summary>
			static IntPtr n_SetDropoffLocation_DD (IntPtr jnienv, IntPtr native__this, double dropoffLat, double dropoffLng)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetDropoffLocation (dropoffLat, dropoffLng));
			}
#pragma warning restore 0169

			static Delegate? cb_setPickupAddress_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPickupAddress_Ljava_lang_String_Handler ()
			{
				if (cb_setPickupAddress_Ljava_lang_String_ == null)
					cb_setPickupAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPickupAddress_Ljava_lang_String_);
				return cb_setPickupAddress_Ljava_lang_String_;
			}

			/// <summary>
			/// Same shape as n_SetDropoffAddress_Ljava_lang_String_, for the pickup address.
			/// </summary>
			static IntPtr n_SetPickupAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pickupAddr)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var pickupAddr = JNIEnv.GetString (native_pickupAddr, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPickupAddress (pickupAddr));
				return __ret;
			}
#pragma warning restore 0169

			static Delegate? cb_setPickupLocation_DD;
#pragma warning disable 0169
			static Delegate GetSetPickupLocation_DDHandler ()
			{
				if (cb_setPickupLocation_DD == null)
					cb_setPickupLocation_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr>) n_SetPickupLocation_DD);
				return cb_setPickupLocation_DD;
			}

			/// <summary>
			/// Pickup coordinates pass through in the same order as the dropoff ones: latitude,
			/// then longitude.
			/// </summary>
			static IntPtr n_SetPickupLocation_DD (IntPtr jnienv, IntPtr native__this, double pickupLat, double pickupLng)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetPickupLocation (pickupLat, pickupLng));
			}
#pragma warning restore 0169

			static Delegate? cb_setPromoCode_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPromoCode_Ljava_lang_String_Handler ()
			{
				if (cb_setPromoCode_Ljava_lang_String_ == null)
					cb_setPromoCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPromoCode_Ljava_lang_String_);
				return cb_setPromoCode_Ljava_lang_String_;
			}

			/// <summary>
			/// The promo code argument is read without taking ownership, then the managed setter's
			/// Builder goes back as a new local reference.
			/// </summary>
			static IntPtr n_SetPromoCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_promoCode)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var promoCode = JNIEnv.GetString (native_promoCode, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPromoCode (promoCode));
				return __ret;
			}
#pragma warning restore 0169

			static Delegate? cb_setRideTypeEnum_Lcom_velvavan_valsatro_RideTypeEnum_;
#pragma warning disable 0169
			static Delegate GetSetRideTypeEnum_Lcom_velvavan_valsatro_RideTypeEnum_Handler ()
			{
				if (cb_setRideTypeEnum_Lcom_velvavan_valsatro_RideTypeEnum_ == null)
					cb_setRideTypeEnum_Lcom_velvavan_valsatro_RideTypeEnum_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRideTypeEnum_Lcom_velvavan_valsatro_RideTypeEnum_);
				return cb_setRideTypeEnum_Lcom_velvavan_valsatro_RideTypeEnum_;
			}

			/// <summary>
			/// The enum argument is wrapped with DoNotTransfer because the Java caller still owns
			/// that reference.
			/// </summary>
			static IntPtr n_SetRideTypeEnum_Lcom_velvavan_valsatro_RideTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rideTypeEnum)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var rideTypeEnum = global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideTypeEnum> (native_rideTypeEnum, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetRideTypeEnum (rideTypeEnum));
				return __ret;
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("build", "()Lcom/velvavan/valsatro/RideParams;", "GetBuildHandler")]
			public virtual unsafe global::Com.Velvavan.Valsatro.RideParams? Build ()
			{
				const string __id = "build.()Lcom/velvavan/valsatro/RideParams;";
				try {
					// build takes no arguments, hence null for the argument pointer.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned RideParams wrapper takes ownership of the result's local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("setDropoffAddress", "(Ljava/lang/String;)Lcom/velvavan/valsatro/RideParams$Builder;", "GetSetDropoffAddress_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Velvavan.Valsatro.RideParams.Builder? SetDropoffAddress (string? dropoffAddr)
			{
				const string __id = "setDropoffAddress.(Ljava/lang/String;)Lcom/velvavan/valsatro/RideParams$Builder;";
				// NewString creates a local Java string before the try, so the finally can delete
				// it whether the call returns or throws. Each call adds one local reference and
				// frees it, so long setter chains do not grow the JNI local table.
				IntPtr native_dropoffAddr = JNIEnv.NewString (dropoffAddr);
				try {
					// stackalloc keeps the one-slot argument array on the stack, which is why the
					// method is unsafe. Slot order must follow the parameter order in the
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_dropoffAddr);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The builder Java returns is wrapped with TransferLocalRef, so the new
					// wrapper owns that reference.
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_dropoffAddr);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("setDropoffLocation", "(DD)Lcom/velvavan/valsatro/RideParams$Builder;", "GetSetDropoffLocation_DDHandler")]
			public virtual unsafe global::Com.Velvavan.Valsatro.RideParams.Builder? SetDropoffLocation (double dropoffLat, double dropoffLng)
			{
				const string __id = "setDropoffLocation.(DD)Lcom/velvavan/valsatro/RideParams$Builder;";
				try {
					// For example, SetDropoffLocation(51.5, -0.12) puts 51.5 in slot 0 and -0.12
					// in slot 1. Swapping the slots would send longitude as latitude without any
					// error, since both are doubles. No reference is made, so the finally has
					// nothing to free.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (dropoffLat);
					__args [1] = new JniArgumentValue (dropoffLng);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("setPickupAddress", "(Ljava/lang/String;)Lcom/velvavan/valsatro/RideParams$Builder;", "GetSetPickupAddress_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Velvavan.Valsatro.RideParams.Builder? SetPickupAddress (string? pickupAddr)
			{
				const string __id = "setPickupAddress.(Ljava/lang/String;)Lcom/velvavan/valsatro/RideParams$Builder;";
				// Same local-reference pattern as SetDropoffAddress: created here and freed in the
				// finally.
				IntPtr native_pickupAddr = JNIEnv.NewString (pickupAddr);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_pickupAddr);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_pickupAddr);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("setPickupLocation", "(DD)Lcom/velvavan/valsatro/RideParams$Builder;", "GetSetPickupLocation_DDHandler")]
			public virtual unsafe global::Com.Velvavan.Valsatro.RideParams.Builder? SetPickupLocation (double pickupLat, double pickupLng)
			{
				const string __id = "setPickupLocation.(DD)Lcom/velvavan/valsatro/RideParams$Builder;";
				try {
					// Same slot order as SetDropoffLocation: pickupLat in slot 0, pickupLng in
					// slot 1.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (pickupLat);
					__args [1] = new JniArgumentValue (pickupLng);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("setPromoCode", "(Ljava/lang/String;)Lcom/velvavan/valsatro/RideParams$Builder;", "GetSetPromoCode_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Velvavan.Valsatro.RideParams.Builder? SetPromoCode (string? promoCode)
			{
				const string __id = "setPromoCode.(Ljava/lang/String;)Lcom/velvavan/valsatro/RideParams$Builder;";
				// The promo code string follows the create, pass and delete sequence used by the
				// address setters.
				IntPtr native_promoCode = JNIEnv.NewString (promoCode);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_promoCode);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_promoCode);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "pre-existing until https://github.com/xamarin/xamarin-android/pull/4933 is fixed")]
			[global::Android.Runtime.Register ("setRideTypeEnum", "(Lcom/velvavan/valsatro/RideTypeEnum;)Lcom/velvavan/valsatro/RideParams$Builder;", "GetSetRideTypeEnum_Lcom_velvavan_valsatro_RideTypeEnum_Handler")]
			public virtual unsafe global::Com.Velvavan.Valsatro.RideParams.Builder? SetRideTypeEnum (global::Com.Velvavan.Valsatro.RideTypeEnum? rideTypeEnum)
			{
				const string __id = "setRideTypeEnum.(Lcom/velvavan/valsatro/RideTypeEnum;)Lcom/velvavan/valsatro/RideParams$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null argument is sent as IntPtr.Zero, which JNI treats as a null
					// reference. Otherwise the wrapper's existing handle is passed as is, so no
					// new reference is created and none is deleted afterward.
					__args [0] = new JniArgumentValue (rideTypeEnum == null ? IntPtr.Zero : ((global::Java.Lang.Object) rideTypeEnum).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.RideParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// GC.KeepAlive keeps the managed wrapper reachable until the Java call has
					// returned, so its handle cannot be released by collection while Java is still
					// using it.
					GC.KeepAlive (rideTypeEnum!);
				}
			}

			/// <summary>
			/// Separate table for the nested class, keyed by its $ binary name. Every Builder __id
			/// string is resolved against this class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velvavan/valsatro/RideParams$Builder", typeof (global::Com.Velvavan.Valsatro.RideParams.Builder));
		}
	}
}
