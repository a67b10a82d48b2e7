/*
 * Wraps a Java class that carries this package's build settings and exposes them as C# constants.
 * A single static members table binds the managed type to the Java class by its JNI name. Every
 * handle and type property reads from that table. The parameterless constructor creates the Java
 * instance in two steps, binding the handle between them.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Android.Runtime;
using Java.Interop;

namespace Com.Velvavan.Deeplink {
	/// <java-name>
	/// com/velvavan/deeplink/BuildConfig
	/// </java-name>
	[global::Android.Runtime.Register ("com/velvavan/deeplink/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Gives the raw JNI class handle held by the shared members table, so the class is not
		/// looked up again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type report this wrapper's own JNI class and managed type to the
		/// base object as the level this binding covers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static, so every instance shares it. The string is the JNI class name and must name the
		/// same Java class as the Register attribute on the type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velvavan/deeplink/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Adopts a Java reference that already exists; transfer decides whether this peer takes
		/// ownership of that reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means a Java object exists for this peer, so creation
			// is skipped rather than making a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Uses GetType() rather than typeof, so creation is started for the actual runtime
			// type with the no-argument descriptor "()V".
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound between the start and finish steps, so the finish step runs
			// against this peer; TransferLocalRef hands the local reference over to it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.velvavan.deeplink";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.deeplink']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0.3";
	}
}
