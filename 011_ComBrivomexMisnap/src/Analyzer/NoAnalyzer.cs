/*
 * Wraps a Java analyzer class as a MiSnapAnalyzer subtype whose public constructor takes a
 * context, a JSON object, two ints and a bool. That constructor packs the five values into JNI
 * arguments and creates the Java instance through the shared _members table. It then binds the
 * instance to this wrapper, while the protected constructor wraps an existing Java object. The Tag
 * constant holds the Java class's fully qualified name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Analyzer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='NoAnalyzer']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/analyzer/NoAnalyzer", DoNotGenerateAcw=true)]
	public class NoAnalyzer : global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzer {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='NoAnalyzer']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "com.brivomex.misnap.analyzer.NoAnalyzer";

		/// <summary>
		/// JNI handle of this Java class; it hides the MiSnapAnalyzer member of the same name, so
		/// lookups here use the NoAnalyzer class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes inherited calls resolve against the NoAnalyzer
		/// Java class rather than its parent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this class's Java class handle and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides how the wrapper owns the reference it
		/// receives.
		/// </summary>
		protected NoAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='NoAnalyzer']/constructor[@name='NoAnalyzer' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lorg/json/JSONObject;IIZ)V", "")]
		public unsafe NoAnalyzer (global::Android.Content.Context p0, global::Org.Json.JSONObject p1, int p2, int p3, bool p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so construction stops here.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				// A null context or JSON object reaches Java as a null reference, IntPtr.Zero.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				// The signature string must match the Java constructor exactly: Context,
				// JSONObject, int, int, boolean, returning void.
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lorg/json/JSONObject;IIZ)V", GetType (), __args);
				// Binds the new Java object to this wrapper before FinishCreateInstance, which is
				// handed this wrapper.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lorg/json/JSONObject;IIZ)V", this, __args);
			} finally {
				// Keeps the managed context and JSON wrappers alive until the Java constructor has
				// used their handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Peer table for the NoAnalyzer Java class; every lookup and constructor call above uses
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/analyzer/NoAnalyzer", typeof (NoAnalyzer));
	}
}
