/*
 * Wraps three Java classes as managed peers: per-ride pricing figures, a ride type that holds two
 * pricing objects, and a response that holds a list of ride types. Each property reads or writes
 * the matching Java instance field through JNI, looking it up by a "name.signature" string on the
 * class's shared static `_members`. Getters take ownership of the local reference JNI returns, and
 * setters delete their temporary local reference in a `finally` block. Public constructors marshal
 * their arguments into a stack array, create the Java object, bind its handle to the managed
 * instance, and then run the Java constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;


namespace Com.Velvavan.Networking.ApiObjects {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='PricingDetails']"
	[global::Android.Runtime.Register ("com/velvavan/networking/apiObjects/PricingDetails", DoNotGenerateAcw=true)]
	public class PricingDetails : global::Java.Lang.Object {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='PricingDetails']/field[@name='base_charge']"
	[Register ("base_charge")]
	public global::Java.Lang.Integer? BaseCharge {
		// Each read goes to the live Java field, so a value set from Java is visible here; nothing
		// is cached on the managed side.
		get {
			// `TransferLocalRef` hands the local reference from `GetObjectValue` to the returned
			// wrapper, which becomes responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("base_charge.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// Creates a temporary local reference to the Java object behind `value`; the Java
			// field keeps its own reference once the value is stored.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				// The field string pairs the Java field name with its JNI type descriptor; both
				// must match the Java class exactly, or the field lookup fails at run time.
				_members.InstanceFields.SetValue ("base_charge.Ljava/lang/Integer;", this, new JniObjectReference (local_value));
			} finally {
				// Deleting in `finally` frees the local reference even if `SetValue` throws, so
				// repeated sets do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='PricingDetails']/field[@name='cancel_penalty_amount']"
	[Register ("cancel_penalty_amount")]
	public global::Java.Lang.Integer? CancelPenaltyAmount {
		get {
			// Works the same way as the other Integer getters; the result is a boxed Java Integer,
			// not a managed int.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("cancel_penalty_amount.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				// The descriptor here names `cancel_penalty_amount`; renaming the managed property
				// does not affect the Java field it binds to.
				_members.InstanceFields.SetValue ("cancel_penalty_amount.Ljava/lang/Integer;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='PricingDetails']/field[@name='cost_minimum']"
	[Register ("cost_minimum")]
	public global::Java.Lang.Integer? CostMinimum {
		get {
			// Read path matches the other Integer fields and uses the same ownership transfer of
			// the local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("cost_minimum.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("cost_minimum.Ljava/lang/Integer;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='PricingDetails']/field[@name='cost_per_mile']"
	[Register ("cost_per_mile")]
	public global::Java.Lang.Integer? CostPerMile {
		get {
			// Same field-read pattern as the other Integer fields, keyed by the `cost_per_mile`
			// name and descriptor.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("cost_per_mile.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("cost_per_mile.Ljava/lang/Integer;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='PricingDetails']/field[@name='cost_per_minute']"
	[Register ("cost_per_minute")]
	public global::Java.Lang.Integer? CostPerMinute {
		get {
			// Same field-read pattern as the other Integer fields, keyed by the `cost_per_minute`
			// name and descriptor.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("cost_per_minute.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("cost_per_minute.Ljava/lang/Integer;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='PricingDetails']/field[@name='currency']"
	[Register ("currency")]
	public string? Currency {
		get {
			// `GetString` copies the Java string into a new managed string and releases the local
			// reference, so each read returns a fresh copy.
			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("currency.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// `NewString` copies the managed text into a new Java string that lives as a local
			// reference until the `finally` below.
			IntPtr local_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue ("currency.Ljava/lang/String;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='PricingDetails']/field[@name='trust_and_service']"
	[Register ("trust_and_service")]
	public global::Java.Lang.Integer? TrustAndService {
		get {
			// Same Integer field-read pattern, keyed by the `trust_and_service` descriptor.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("trust_and_service.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("trust_and_service.Ljava/lang/Integer;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	/// <summary>
	/// Exposes the JNI handle of the Java class itself, taken from the shared `_members`, for code
	/// in this assembly that needs the class rather than an instance.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// The base `Java.Lang.Object` routes member access through this override, so it must
		// return this type's own `_members` and not a base class's.
		get { return _members; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Reports the Java class this wrapper binds to, taken from the same `_members` as every
		// field and constructor call.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Reports the managed type registered with `_members`, i.e. `PricingDetails`.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// A single static instance shared by every `PricingDetails`; it ties the JNI class name to the
	/// managed type, and all field access and object creation above go through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/velvavan/networking/apiObjects/PricingDetails", typeof (PricingDetails));

	/// <summary>
	/// Wraps a Java object that already exists; `transfer` tells the base class whether it takes
	/// over the given reference or must leave it alone.
	/// </summary>
	protected PricingDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='PricingDetails']/constructor[@name='PricingDetails' and count(parameter)=7 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.Integer'] and parameter[5][@type='java.lang.Integer'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.Integer']]"
	[Register (".ctor", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;)V", "")]
	public unsafe PricingDetails (global::Java.Lang.Integer? base_charge, global::Java.Lang.Integer? cancel_penalty_amount, global::Java.Lang.Integer? cost_minimum, global::Java.Lang.Integer? cost_per_mile, global::Java.Lang.Integer? cost_per_minute, string? currency, global::Java.Lang.Integer? trust_and_service) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already bound to this managed instance, so
		// creating another one here would orphan it.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Created before the `try` and deleted in its `finally`; this is the only argument that
		// gets a new local reference, because the Integer arguments pass their existing handles.
		IntPtr native_currency = JNIEnv.NewString (currency);
		try {
			// Seven slots, filled in the exact order of the JNI signature: five Integers, then the
			// currency String, then `trust_and_service`. For example, slot 5 must be the string
			// because the sixth descriptor is `Ljava/lang/String;`.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			// A null managed argument becomes a zero handle, which JNI passes to the Java
			// constructor as null.
			__args [0] = new JniArgumentValue (base_charge == null ? IntPtr.Zero : ((global::Java.Lang.Object) base_charge).Handle);
			__args [1] = new JniArgumentValue (cancel_penalty_amount == null ? IntPtr.Zero : ((global::Java.Lang.Object) cancel_penalty_amount).Handle);
			__args [2] = new JniArgumentValue (cost_minimum == null ? IntPtr.Zero : ((global::Java.Lang.Object) cost_minimum).Handle);
			__args [3] = new JniArgumentValue (cost_per_mile == null ? IntPtr.Zero : ((global::Java.Lang.Object) cost_per_mile).Handle);
			__args [4] = new JniArgumentValue (cost_per_minute == null ? IntPtr.Zero : ((global::Java.Lang.Object) cost_per_minute).Handle);
			__args [5] = new JniArgumentValue (native_currency);
			__args [6] = new JniArgumentValue (trust_and_service == null ? IntPtr.Zero : ((global::Java.Lang.Object) trust_and_service).Handle);
			// Passing the runtime type rather than `PricingDetails` lets the call choose the Java
			// class that matches a managed subclass.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;)V", ((object) this).GetType (), __args);
			// The handle is bound here, between the two create calls, so this managed object is
			// already associated with the Java instance when `FinishCreateInstance` runs the Java
			// constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The signature string must be identical to the one given to `StartCreateInstance`, or
			// the constructor lookup differs from the allocation.
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/Integer;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_currency);
			// Only raw handles went into `__args`, so these calls keep the Integer wrappers
			// reachable until the JNI call has finished; otherwise they could be collected and
			// their handles released mid-call.
			GC.KeepAlive (base_charge);
			GC.KeepAlive (cancel_penalty_amount);
			GC.KeepAlive (cost_minimum);
			GC.KeepAlive (cost_per_mile);
			GC.KeepAlive (cost_per_minute);
			GC.KeepAlive (trust_and_service);
		}
	}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='RideType']"
	[global::Android.Runtime.Register ("com/velvavan/networking/apiObjects/RideType", DoNotGenerateAcw=true)]
	public class RideType : global::Java.Lang.Object {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='RideType']/field[@name='display_name']"
	[Register ("display_name")]
	public string? DisplayName {
		get {
			// Returns a managed copy of the Java `display_name` string; changing the returned
			// string does not change the Java field.
			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("display_name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// The local Java string exists only until the `finally` below; the field holds its own
			// reference to the string.
			IntPtr local_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue ("display_name.Ljava/lang/String;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='RideType']/field[@name='image_url']"
	[Register ("image_url")]
	public string? ImageUrl {
		get {
			// Same string-read pattern, keyed by the `image_url` descriptor.
			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("image_url.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr local_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue ("image_url.Ljava/lang/String;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='RideType']/field[@name='pricing_details']"
	[Register ("pricing_details")]
	public global::Com.Velvavan.Networking.ApiObjects.PricingDetails? PricingDetails {
		get {
			// Returns a `PricingDetails` wrapper around the nested Java object, so its own
			// property reads go back to that object's fields.
			return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Networking.ApiObjects.PricingDetails> (_members.InstanceFields.GetObjectValue ("pricing_details.Lcom/velvavan/networking/apiObjects/PricingDetails;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// Uses the Java object already behind `value`; the pricing object is not copied, so
			// the Java field refers to that same object.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("pricing_details.Lcom/velvavan/networking/apiObjects/PricingDetails;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='RideType']/field[@name='ride_type']"
	[Register ("ride_type")]
	public string? RideTypeSelected {
		get {
			// The managed name `RideTypeSelected` binds to the Java field `ride_type`; only the
			// descriptor string decides which field is read.
			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("ride_type.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr local_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue ("ride_type.Ljava/lang/String;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='RideType']/field[@name='scheduled_pricing_details']"
	[Register ("scheduled_pricing_details")]
	public global::Com.Velvavan.Networking.ApiObjects.PricingDetails? ScheduledPricingDetails {
		get {
			// Same nested-object read as `PricingDetails`, but keyed by the
			// `scheduled_pricing_details` descriptor.
			return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Networking.ApiObjects.PricingDetails> (_members.InstanceFields.GetObjectValue ("scheduled_pricing_details.Lcom/velvavan/networking/apiObjects/PricingDetails;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("scheduled_pricing_details.Lcom/velvavan/networking/apiObjects/PricingDetails;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='RideType']/field[@name='seats']"
	[Register ("seats")]
	public global::Java.Lang.Integer? Seats {
		get {
			// Seats is a boxed Java Integer, read with the same ownership transfer as the pricing
			// amounts.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("seats.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("seats.Ljava/lang/Integer;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	/// <summary>
	/// Same class-handle accessor as in `PricingDetails`, but backed by this type's own `_members`.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Must return this type's `_members`, so that field lookups search `RideType`'s Java
		// class.
		get { return _members; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Shared by every `RideType` instance; binds the JNI class name to the managed type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/velvavan/networking/apiObjects/RideType", typeof (RideType));

	/// <summary>
	/// Wraps an existing Java `RideType` object that is handed in as a raw handle.
	/// </summary>
	protected RideType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='RideType']/constructor[@name='RideType' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.velvavan.networking.apiObjects.PricingDetails'] and parameter[6][@type='com.velvavan.networking.apiObjects.PricingDetails']]"
	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Lcom/velvavan/networking/apiObjects/PricingDetails;Lcom/velvavan/networking/apiObjects/PricingDetails;)V", "")]
	public unsafe RideType (string? ride_type, string? display_name, global::Java.Lang.Integer? seats, string? image_url, global::Com.Velvavan.Networking.ApiObjects.PricingDetails? pricing_details, global::Com.Velvavan.Networking.ApiObjects.PricingDetails? scheduled_pricing_details) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a Java object is already bound to this instance.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Three Java strings are created up front, and each is deleted in the `finally` once the
		// constructor call has returned.
		IntPtr native_ride_type = JNIEnv.NewString (ride_type);
		IntPtr native_display_name = JNIEnv.NewString (display_name);
		IntPtr native_image_url = JNIEnv.NewString (image_url);
		try {
			// Argument order follows the Java constructor, not the property order: ride_type,
			// display_name, seats, image_url, then the two pricing objects.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (native_ride_type);
			__args [1] = new JniArgumentValue (native_display_name);
			// `seats` sits between the strings in the third slot, matching the third descriptor
			// `Ljava/lang/Integer;`.
			__args [2] = new JniArgumentValue (seats == null ? IntPtr.Zero : ((global::Java.Lang.Object) seats).Handle);
			__args [3] = new JniArgumentValue (native_image_url);
			__args [4] = new JniArgumentValue (pricing_details == null ? IntPtr.Zero : ((global::Java.Lang.Object) pricing_details).Handle);
			__args [5] = new JniArgumentValue (scheduled_pricing_details == null ? IntPtr.Zero : ((global::Java.Lang.Object) scheduled_pricing_details).Handle);
			// The runtime type lets a managed subclass get its matching Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Lcom/velvavan/networking/apiObjects/PricingDetails;Lcom/velvavan/networking/apiObjects/PricingDetails;)V", ((object) this).GetType (), __args);
			// Binding the handle before `FinishCreateInstance` mirrors the order used in
			// `PricingDetails`.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Lcom/velvavan/networking/apiObjects/PricingDetails;Lcom/velvavan/networking/apiObjects/PricingDetails;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_ride_type);
			JNIEnv.DeleteLocalRef (native_display_name);
			JNIEnv.DeleteLocalRef (native_image_url);
			// Keeps the wrappers whose raw handles went into `__args` reachable until the Java
			// constructor has returned.
			GC.KeepAlive (seats);
			GC.KeepAlive (pricing_details);
			GC.KeepAlive (scheduled_pricing_details);
		}
	}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='RideTypesResponse']"
	[global::Android.Runtime.Register ("com/velvavan/networking/apiObjects/RideTypesResponse", DoNotGenerateAcw=true)]
	public class RideTypesResponse : global::Java.Lang.Object {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='RideTypesResponse']/field[@name='ride_types']"
	[Register ("ride_types")]
	public global::System.Collections.IList? RideTypes {
		get {
			// `FromJniHandle` wraps the Java `java.util.List` in a managed `IList`, so element
			// access goes through JNI to the Java list.
			return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("ride_types.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// `JavaList.ToLocalJniHandle` turns the managed list into a local reference to a Java
			// list, which is then stored in the `ride_types` field.
			IntPtr local_value = JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("ride_types.Ljava/util/List;", this, new JniObjectReference (local_value));
			} finally {
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}

	/// <summary>
	/// Same class-handle accessor, backed by `RideTypesResponse`'s own `_members`.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Shared by every `RideTypesResponse`; binds the JNI class name to the managed type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/velvavan/networking/apiObjects/RideTypesResponse", typeof (RideTypesResponse));

	/// <summary>
	/// Wraps an existing Java response object.
	/// </summary>
	protected RideTypesResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velvavan.networking.apiObjects']/class[@name='RideTypesResponse']/constructor[@name='RideTypesResponse' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.velvavan.networking.apiObjects.RideType&gt;']]"
	[Register (".ctor", "(Ljava/util/List;)V", "")]
	public unsafe RideTypesResponse (global::System.Collections.Generic.IList<global::Com.Velvavan.Networking.ApiObjects.RideType>? ride_types) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a Java object is already bound to this instance.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Converts the typed managed list into a Java list reference for the single constructor
		// argument.
		IntPtr native_ride_types = JavaList<global::Com.Velvavan.Networking.ApiObjects.RideType>.ToLocalJniHandle (ride_types);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_ride_types);
			// The erased signature `(Ljava/util/List;)V` carries no element type; the `RideType`
			// element type exists only on the managed side.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_ride_types);
			// Keeps the managed list reachable until the Java constructor has returned.
			GC.KeepAlive (ride_types);
		}
	}

	}
}

/// <summary>
/// Delegate shape for a native callback that takes the JNI environment pointer, a class or object
/// handle and one handle argument, and returns a handle.
/// </summary>
delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// Same shape as the delegate above, but with no extra argument: only the environment pointer and a
/// class or object handle, returning a handle.
/// </summary>
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
