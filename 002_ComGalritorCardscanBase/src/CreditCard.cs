/*
 * Wraps a Java CreditCard object and exposes three of its string fields, ExpiryMonth, ExpiryYear
 * and Number, as read-only properties. Each getter reads the Java instance field through the
 * shared _members table on every access, so no value is held on the managed side.
 * ScanActivity.CreditCardFromResult is one source of these wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galritor.cardscan']/class[@name='CreditCard']"
	[global::Android.Runtime.Register ("com/galritor/cardscan/CreditCard", DoNotGenerateAcw=true)]
	public class CreditCard : global::Java.Lang.Object {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan']/class[@name='CreditCard']/field[@name='expiryMonth']"
	[Register ("expiryMonth")]
	public string? ExpiryMonth {
		get {
			// The key is the Java field name followed by its JNI type signature; the peer members
			// table finds the field with it.
			const string __id = "expiryMonth.Ljava/lang/String;";

			// Yields a local JNI reference to the field's String, or a null reference when the
			// Java field is null.
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// TransferLocalRef lets GetString release the local reference after copying the text,
			// so repeated reads do not pile up references; a null reference gives a null string.
			return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan']/class[@name='CreditCard']/field[@name='expiryYear']"
	[Register ("expiryYear")]
	public string? ExpiryYear {
		get {
			const string __id = "expiryYear.Ljava/lang/String;";

			// Same field read as ExpiryMonth, applied to expiryYear.
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan']/class[@name='CreditCard']/field[@name='number']"
	[Register ("number")]
	public string? Number {
		get {
			const string __id = "number.Ljava/lang/String;";

			// Same read again, for the number field.
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Resolved through _members rather than through a separately cached handle.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Lets the base class tell this exact type apart from a managed subclass when choosing how
		// to dispatch.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when a Java CreditCard is wrapped; transfer decides who owns the incoming reference.
	/// </summary>
	protected CreditCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{}

	/// <summary>
	/// Binds this type to its Java class name; every field read and threshold property above goes
	/// through this one instance.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/CreditCard", typeof (CreditCard));
	}
}
