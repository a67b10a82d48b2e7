/*
 * Wraps a Java object that describes the physical size of a pixel. Instances come from the static
 * Undefined field or from the CreateFromMeters and CreateFromRadians factories. Four read-only
 * properties ask Java for the horizontal and vertical units per pixel and for which unit is in
 * use. Each property is virtual and paired with a cached JNI callback, so a managed subclass can
 * override it and Java callers reach the override through the n_ methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png {

[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/PhysicalScale", DoNotGenerateAcw=true)]
public class PhysicalScale : global::Java.Lang.Object {

	/// <summary>
	/// Reads the Java static field on every access, so the wrapper returned reflects whatever
	/// object the field holds at that moment.
	/// </summary>
	[global::Android.Runtime.Register ("UNDEFINED")]
	public static global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale Undefined {
		get {
			const string __id = "UNDEFINED.Lorg/apache/commons/imaging/formats/png/PhysicalScale;";
			var __rm = _members.StaticFields.GetObjectValue (__id);
			var __rlt = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rlt;
		}
	}

	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
	/// Only wraps an existing Java reference and never creates a Java object. New values made from
	/// managed code come from the two factory methods.
	/// </summary>
	protected PhysicalScale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	public virtual unsafe double HorizontalUnitsPerPixel {
		[global::Android.Runtime.Register ("getHorizontalUnitsPerPixel", "()D", "GetGetHorizontalUnitsPerPixelHandler")]
		get {
			const string __id = "getHorizontalUnitsPerPixel.()D";
			// A virtual JNI call with no arguments that returns Java's double unchanged. The unit
			// of that value is reported by IsInMeters and IsInRadians, not by this getter.
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			return __rm;
		}
	}

	public virtual unsafe bool IsInMeters {
		[global::Android.Runtime.Register ("isInMeters", "()Z", "GetIsInMetersHandler")]
		get {
			const string __id = "isInMeters.()Z";
			// IsInMeters and IsInRadians are separate Java calls. The managed side stores no flag,
			// so how the two relate is decided entirely by the Java object.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	public virtual unsafe bool IsInRadians {
		[global::Android.Runtime.Register ("isInRadians", "()Z", "GetIsInRadiansHandler")]
		get {
			const string __id = "isInRadians.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	public virtual unsafe double VerticalUnitsPerPixel {
		[global::Android.Runtime.Register ("getVerticalUnitsPerPixel", "()D", "GetGetVerticalUnitsPerPixelHandler")]
		get {
			const string __id = "getVerticalUnitsPerPixel.()D";
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// The shared JNI lookup table for this class. Its cached IDs serve both the property getters
	/// and the static factories.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/PhysicalScale", typeof (PhysicalScale));

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PhysicalScale']/method[@name='createFromMeters' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
	[Register ("createFromMeters", "(DD)Lorg/apache/commons/imaging/formats/png/PhysicalScale;", "")]
	public static unsafe global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale CreateFromMeters (double x, double y)
	{
		// Two argument slots in the order given by the (DD) signature, with x first and y second.
		// Swapping them would swap the values Java receives.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (x);
		__args [1] = new JniArgumentValue (y);
		var __rm = _members.StaticMethods.InvokeObjectMethod ("createFromMeters.(DD)Lorg/apache/commons/imaging/formats/png/PhysicalScale;", __args);
		// The factory returns a local reference that the wrapper takes over. No managed check is
		// applied to x or y, so any rule on zero or negative values is left to the Java method.
		return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PhysicalScale']/method[@name='createFromRadians' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
	[Register ("createFromRadians", "(DD)Lorg/apache/commons/imaging/formats/png/PhysicalScale;", "")]
	public static unsafe global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale CreateFromRadians (double x, double y)
	{
		// Marshals the arguments exactly as CreateFromMeters does; only the Java method name
		// differs. If the argument order of one changes, the other must change with it.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (x);
		__args [1] = new JniArgumentValue (y);
		var __rm = _members.StaticMethods.InvokeObjectMethod ("createFromRadians.(DD)Lorg/apache/commons/imaging/formats/png/PhysicalScale;", __args);
		return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	static Delegate cb_getHorizontalUnitsPerPixel;
#pragma warning disable 0169
	/// <summary>
	/// Builds the callback delegate once and caches it. The runtime finds this method through the
	/// handler name in the getter's Register attribute, so the unused-member warning is suppressed
	/// around it.
	/// </summary>
	static Delegate GetGetHorizontalUnitsPerPixelHandler ()
	{
		if (cb_getHorizontalUnitsPerPixel == null)
			cb_getHorizontalUnitsPerPixel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetHorizontalUnitsPerPixel);
		return cb_getHorizontalUnitsPerPixel;
	}

	static double n_GetHorizontalUnitsPerPixel (IntPtr jnienv, IntPtr native__this)
	{
		// Finds the managed wrapper for the Java object without taking ownership of the call's
		// reference. It then reads the virtual property, so an override supplies the value.
		global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.HorizontalUnitsPerPixel;
	}
#pragma warning restore 0169

	static Delegate cb_isInMeters;
#pragma warning disable 0169
	static Delegate GetIsInMetersHandler ()
	{
		if (cb_isInMeters == null)
			cb_isInMeters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInMeters);
		return cb_isInMeters;
	}

	static bool n_IsInMeters (IntPtr jnienv, IntPtr native__this)
	{
		// Same pattern as the other callbacks. Java asking isInMeters on a managed subclass gets
		// that subclass's IsInMeters value.
		global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsInMeters;
	}
#pragma warning restore 0169

	static Delegate cb_isInRadians;
#pragma warning disable 0169
	static Delegate GetIsInRadiansHandler ()
	{
		if (cb_isInRadians == null)
			cb_isInRadians = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInRadians);
		return cb_isInRadians;
	}

	static bool n_IsInRadians (IntPtr jnienv, IntPtr native__this)
	{
		// Forwards to the virtual IsInRadians, so any override answers the Java call.
		global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsInRadians;
	}
#pragma warning restore 0169

	static Delegate cb_getVerticalUnitsPerPixel;
#pragma warning disable 0169
	static Delegate GetGetVerticalUnitsPerPixelHandler ()
	{
		if (cb_getVerticalUnitsPerPixel == null)
			cb_getVerticalUnitsPerPixel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetVerticalUnitsPerPixel);
		return cb_getVerticalUnitsPerPixel;
	}

	static double n_GetVerticalUnitsPerPixel (IntPtr jnienv, IntPtr native__this)
	{
		// Like the other callbacks, forwards to the virtual property, so a subclass override of
		// VerticalUnitsPerPixel is the value Java sees.
		global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.VerticalUnitsPerPixel;
	}
#pragma warning restore 0169

}

}
