/*
 * Exposes the build constants of a Java class to C# and wraps that Java class for the managed
 * runtime. The constants are C# const values, so callers have them copied in when they compile and
 * reading them never calls into Java. The static _members object keeps the JNI class reference.
 * class_ref, JniPeerMembers, ThresholdClass and ThresholdType all return values from _members, and
 * the public constructor uses it to create a Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnaphybridcontroller {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/brivomex/misnaphybridcontroller/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// The `new` modifier hides the base class's class_ref, so code that names this type gets
		/// this Java class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared per-type cache, so every instance uses the same Java class and method
		/// lookups.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("WARNING", "BI1006:JavaMap", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java.Lang.Object base uses this class handle as the level that JNI method calls for
		/// this type are resolved against.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("WARNING", "BI1006:JavaMap", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; the base compares it with the instance's
		/// runtime type when choosing how to dispatch.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("WARNING", "BI1006:JavaMap", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a wrapper is built around an existing Java object; transfer says whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" is the JNI signature of the no-argument Java constructor.
			const string __id = "()V";
			// A non-zero handle means this object already wraps a Java instance, so creating a
			// second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Start and Finish are split so that SetHandle can register the new handle between
				// them; the runtime type is passed so the Java side matches the managed type.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef gives the JNI local reference to this wrapper, which then owns
				// it.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Per-type cache of the Java class and its member IDs, shared by every instance; the JNI
		/// name must match the Java class's binary name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnaphybridcontroller/BuildConfig", typeof (BuildConfig));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		[global::System.Obsolete ("deprecated")]
		public const string ApplicationId = (string) "com.brivomex.misnaphybridcontroller";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.brivomex.misnaphybridcontroller";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnaphybridcontroller']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "";
	}
}
