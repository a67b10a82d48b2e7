/*
 * Exposes the Java build-configuration class of this library to C#: the build settings are C#
 * constants, and a static JNI member table locates the Java class for the handle properties and
 * the default constructor. Because they are const, the values are compiled into any C# caller and
 * are not read from Java at run time.
 */
using System;
using Android.Runtime;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2 {
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// Looks up the Java class by name and caches it; every handle and type property below
		/// reads from this one table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/BuildConfig", typeof (BuildConfig));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already backs this wrapper, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// SetHandle takes over the local reference from StartCreateInstance before
			// FinishCreateInstance runs the Java ()V constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("APPLICATION_ID")]
		[global::System.Obsolete ("deprecated")]
		public const string ApplicationId = (string) "com.brivomex.misnap.misnapworkflow_UX2";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.brivomex.misnap.misnapworkflow_UX2";

		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "";

	}
}
