/*
 * Exposes four static Java methods of ScanActivity to .NET. Start takes an Activity, WarmUp takes
 * a Context, IsScanResult checks an int request code, and CreditCardFromResult turns an Intent
 * into a CreditCard wrapper. Each call packs its one argument into a stack array, invokes the
 * static method by its name-and-signature key through _members, and converts any object result
 * back into a managed wrapper. Reference arguments are kept alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galritor.cardscan']/class[@name='ScanActivity']"
	[global::Android.Runtime.Register ("com/galritor/cardscan/ScanActivity", DoNotGenerateAcw=true)]
	public class ScanActivity : global::Java.Lang.Object {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan']/class[@name='ScanActivity']/method[@name='creditCardFromResult' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
	[global::Android.Runtime.Register ("creditCardFromResult", "(Landroid/content/Intent;)Lcom/galritor/cardscan/CreditCard;", "")]
	public static unsafe global::Com.Galritor.Cardscan.CreditCard? CreditCardFromResult (global::Android.Content.Intent? intent)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null intent is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			// Yields a local reference to the Java CreditCard, or a null reference if Java returns
			// null.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("creditCardFromResult.(Landroid/content/Intent;)Lcom/galritor/cardscan/CreditCard;", __args);
			// Wraps the result and takes over the local reference; a null reference gives a null
			// CreditCard.
			return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.CreditCard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the Intent reachable until Java is done with its raw handle.
			GC.KeepAlive (intent);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan']/class[@name='ScanActivity']/method[@name='isScanResult' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("isScanResult", "(I)Z", "")]
	public static unsafe bool IsScanResult (int requestCode)
	{
		// No try/finally here, because the argument is a plain int with no managed object to keep
		// alive.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (requestCode);
		// Java's boolean comes back unchanged.
		return _members.StaticMethods.InvokeBooleanMethod ("isScanResult.(I)Z", __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan']/class[@name='ScanActivity']/method[@name='start' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
	[global::Android.Runtime.Register ("start", "(Landroid/app/Activity;)V", "")]
	public static unsafe void Start (global::Android.App.Activity? activity)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null activity reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.StaticMethods.InvokeVoidMethod ("start.(Landroid/app/Activity;)V", __args);
		} finally {
			// Keeps the Activity wrapper alive across the call, since Java only received its
			// handle.
			GC.KeepAlive (activity);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan']/class[@name='ScanActivity']/method[@name='warmUp' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[global::Android.Runtime.Register ("warmUp", "(Landroid/content/Context;)V", "")]
	public static unsafe void WarmUp (global::Android.Content.Context? context)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null context maps to a Java null, as in the other methods.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.StaticMethods.InvokeVoidMethod ("warmUp.(Landroid/content/Context;)V", __args);
		} finally {
			// Holds the context until the Java call has returned.
			GC.KeepAlive (context);
		}
	}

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
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference; transfer sets ownership.
	/// </summary>
	protected ScanActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{}

	/// <summary>
	/// Holds the static-method lookups used above, keyed by the Java class name.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/ScanActivity", typeof (ScanActivity));
	}
}
