/*
 * Exposes a Java class's build constants to .NET as C# constants, together with a constructor that
 * creates the Java object. The constants are fixed at compile time. Only the constructor and the
 * peer-member properties reach Java at run time, and they do so through the shared static _members
 * table.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

using Object = Java.Lang.Object;
using String = Java.Lang.String;

namespace Com.Brivomex.Misnap.Params {
	[Register ("com/brivomex/misnap/params/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this wrapper to its Java class by name. class_ref, the threshold properties and
		/// the constructor all resolve through it, so the name must match the Java class exactly.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/brivomex/misnap/params/BuildConfig", typeof (BuildConfig));

		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A wrapper that already has a Java peer attached skips creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			// Allocates the Java object, attaches its local reference to this wrapper, then runs
			// the Java no-argument constructor. The handle is set before the constructor runs, so
			// a callback during construction finds this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		/// <summary>
		/// These const values are copied into calling assemblies at compile time, so a changed Java
		/// value reaches callers only after they are rebuilt.
		/// </summary>
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.brivomex.misnap.params";

		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		[Register ("FLAVOR")]
		public const string Flavor = (string) "";

		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.brivomex.misnap.params";

		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;

		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "";
	}
}
