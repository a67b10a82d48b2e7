/*
 * Wraps a Java gamma correction object. The constructor creates the Java instance from a source
 * and a destination gamma, and the two Correct methods each send one int across JNI and return
 * Java's int result. Both methods are virtual and registered with callback handlers. A managed
 * subclass can therefore override them and still be reached when Java code calls the Java methods
 * on that object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png {

[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/GammaCorrection", DoNotGenerateAcw=true)]
public class GammaCorrection : global::Java.Lang.Object {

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
	/// Wraps an existing Java reference without creating anything. The runtime uses it when a Java
	/// object of this class first reaches managed code.
	/// </summary>
	protected GammaCorrection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/GammaCorrection", typeof (GammaCorrection));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.png']/class[@name='GammaCorrection']/constructor[@name='GammaCorrection' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
	[Register (".ctor", "(DD)V", "")]
	public unsafe GammaCorrection (double srcGamma, double dstGamma)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already attached means a Java object already backs this instance. The rest of
		// the constructor is skipped so that a second Java object is not created for the same
		// wrapper.
		if (Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (srcGamma);
		__args [1] = new JniArgumentValue (dstGamma);
		// Passing GetType lets the runtime create the Java class that matches the managed runtime
		// type. A managed subclass thus gets its own Java peer instead of a plain GammaCorrection.
		var __r = _members.InstanceMethods.StartCreateInstance ("(DD)V", GetType (), __args);
		// The handle is attached before FinishCreateInstance completes construction. That way any
		// callback made during Java construction can find this managed instance.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(DD)V", this, __args);
	}

	[global::Android.Runtime.Register ("correctARGB", "(I)I", "GetCorrectARGB_IHandler")]
	public virtual unsafe int CorrectARGB (int pixel)
	{
		const string __id = "correctARGB.(I)I";

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (pixel);
		// Called virtually, so an override on the Java side applies. The int result comes back as
		// is; the managed side applies no range check to pixel or to the result.
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

	[global::Android.Runtime.Register ("correctSample", "(I)I", "GetCorrectSample_IHandler")]
	public virtual unsafe int CorrectSample (int sample)
	{
		const string __id = "correctSample.(I)I";

		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (sample);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

	static Delegate cb_correctARGB_I;
#pragma warning disable 0169
	/// <summary>
	/// Builds the callback delegate once and caches it in the static field. The runtime finds this
	/// method by the handler name in the Register attribute, which is why the unused-member warning
	/// is suppressed around it.
	/// </summary>
	static Delegate GetCorrectARGB_IHandler ()
	{
		if (cb_correctARGB_I == null)
			cb_correctARGB_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_CorrectARGB_I);
		return cb_correctARGB_I;
	}

	static int n_CorrectARGB_I (IntPtr jnienv, IntPtr native__this, int pixel)
	{
		// DoNotTransfer is used because the reference belongs to the JNI call frame. The call then
		// goes through the virtual managed method, so a subclass override is what Java receives.
		global::Org.Apache.Commons.Imaging.Formats.Png.GammaCorrection __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.GammaCorrection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CorrectARGB (pixel);
	}
#pragma warning restore 0169

	static Delegate cb_correctSample_I;
#pragma warning disable 0169
	static Delegate GetCorrectSample_IHandler ()
	{
		if (cb_correctSample_I == null)
			cb_correctSample_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_CorrectSample_I);
		return cb_correctSample_I;
	}

	static int n_CorrectSample_I (IntPtr jnienv, IntPtr native__this, int sample)
	{
		global::Org.Apache.Commons.Imaging.Formats.Png.GammaCorrection __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.GammaCorrection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CorrectSample (sample);
	}
#pragma warning restore 0169

}

}
