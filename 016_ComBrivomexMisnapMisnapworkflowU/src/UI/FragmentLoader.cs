/*
 * Wraps a Java helper class whose static methods find, remove and show fragments through a
 * FragmentManager. Each method converts its managed arguments to JNI values and calls the Java
 * static method named in its __id through the shared _members table. It then converts any result
 * back to a managed value. String arguments become Java local references that the method frees in
 * its finally block, and object arguments are kept alive until the call returns. A public
 * no-argument constructor exists, but none of the methods needs an instance.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI {
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/FragmentLoader", DoNotGenerateAcw=true)]
	public class FragmentLoader : global::Java.Lang.Object {
		/// <summary>
		/// Binds the Java class path to this type; the static method IDs used below are resolved
		/// and cached through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/FragmentLoader", typeof (FragmentLoader));

		/// <summary>
		/// The raw JNI handle of this Java class, hiding the Java.Lang.Object class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// The runtime uses this to wrap an existing Java instance; transfer decides whether the
		/// wrapper owns the reference.
		/// </summary>
		protected FragmentLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe FragmentLoader ()
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java side already created this object, so no new Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments are null because the Java constructor takes none; the returned
				// local reference is handed to SetHandle, which owns it from then on.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register ("findFragmentByTag", "(Landroidx/fragment/app/FragmentManager;Ljava/lang/String;)Landroidx/fragment/app/Fragment;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Unable to deduce proper preserve signature due to missing type information")]
		public static unsafe global::AndroidX.Fragment.App.Fragment? FindFragmentByTag (global::AndroidX.Fragment.App.FragmentManager? fm, string? tag)
		{
			const string __id = "findFragmentByTag.(Landroidx/fragment/app/FragmentManager;Ljava/lang/String;)Landroidx/fragment/app/Fragment;";
			// The tag becomes a Java string local reference before the try, so the finally block
			// can always delete it, even when the Java call throws.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((fm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fm).Handle);
				__args [1] = new JniArgumentValue (native_tag);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject takes over the returned local reference and yields the managed wrapper
				// for that Fragment; a null Java result becomes null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string's local reference whether or not the call succeeded; otherwise
				// it would stay held until the thread's current JNI frame ends.
				JNIEnv.DeleteLocalRef (native_tag);
				global::System.GC.KeepAlive (fm);
			}
		}

		[Register ("getTag", "(Ljava/lang/Class;)Ljava/lang/String;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Unable to deduce proper preserve signature due to missing type information")]
		public static unsafe string? GetTag (global::Java.Lang.Class? fragmentClass)
		{
			const string __id = "getTag.(Ljava/lang/Class;)Ljava/lang/String;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// fragmentClass is a Java class object, not a managed Type; a null value is sent
				// as a null reference.
				__args [0] = new JniArgumentValue ((fragmentClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentClass).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// JNIEnv.GetString copies the returned Java string into a managed string and
				// releases its local reference; a null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (fragmentClass);
			}
		}

		[Register ("removeFragment", "(Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/Fragment;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Unable to deduce proper preserve signature due to missing type information")]
		public static unsafe void RemoveFragment (global::AndroidX.Fragment.App.FragmentManager? supportFragmentManager, global::AndroidX.Fragment.App.Fragment? fragment)
		{
			const string __id = "removeFragment.(Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/Fragment;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Either argument may be null; both are sent to Java as null references and are
				// not checked here.
				__args [0] = new JniArgumentValue ((supportFragmentManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) supportFragmentManager).Handle);
				__args [1] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				// This is a void call, so the caller is not told whether any fragment was actually
				// removed.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (supportFragmentManager);
				global::System.GC.KeepAlive (fragment);
			}
		}

		[Register ("removeOverlaysWithPrefix", "(Ljava/lang/String;Landroidx/fragment/app/FragmentManager;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Unable to deduce proper preserve signature due to missing type information")]
		public static unsafe void RemoveOverlaysWithPrefix (string? overlayTagPrefix, global::AndroidX.Fragment.App.FragmentManager? fm)
		{
			const string __id = "removeOverlaysWithPrefix.(Ljava/lang/String;Landroidx/fragment/app/FragmentManager;)V";
			// Converted before the try so that the finally block can always free it; the prefix is
			// only passed through and never inspected here.
			IntPtr native_overlayTagPrefix = JNIEnv.NewString (overlayTagPrefix);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_overlayTagPrefix);
				__args [1] = new JniArgumentValue ((fm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fm).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_overlayTagPrefix);
				global::System.GC.KeepAlive (fm);
			}
		}

		[Register ("showOverlay", "(ILjava/lang/String;Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/Fragment;)Z", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Unable to deduce proper preserve signature due to missing type information")]
		public static unsafe bool ShowOverlay (int containerViewId, string? overlayTagPrefix, global::AndroidX.Fragment.App.FragmentManager? fm, global::AndroidX.Fragment.App.Fragment? overlayFragment)
		{
			const string __id = "showOverlay.(ILjava/lang/String;Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/Fragment;)Z";
			IntPtr native_overlayTagPrefix = JNIEnv.NewString (overlayTagPrefix);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// The argument order must follow the Java signature (int, String, FragmentManager,
				// Fragment), because the values are matched by position and not by name.
				__args [0] = new JniArgumentValue (containerViewId);
				__args [1] = new JniArgumentValue (native_overlayTagPrefix);
				__args [2] = new JniArgumentValue ((fm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fm).Handle);
				__args [3] = new JniArgumentValue ((overlayFragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlayFragment).Handle);
				// The boolean from Java is returned unchanged; its meaning is set by the Java
				// method.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_overlayTagPrefix);
				global::System.GC.KeepAlive (fm);
				global::System.GC.KeepAlive (overlayFragment);
			}
		}

		[Register ("showScreen", "(ILjava/lang/String;Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/Fragment;)Z", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Unable to deduce proper preserve signature due to missing type information")]
		public static unsafe bool ShowScreen (int containerViewId, string? overlayTagPrefix, global::AndroidX.Fragment.App.FragmentManager? fm, global::AndroidX.Fragment.App.Fragment? nextFragment)
		{
			// Same signature and argument layout as ShowOverlay. Only the Java method named here
			// differs, so swapping the two wrappers would still compile and run but would call the
			// other Java method.
			const string __id = "showScreen.(ILjava/lang/String;Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/Fragment;)Z";
			IntPtr native_overlayTagPrefix = JNIEnv.NewString (overlayTagPrefix);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue (containerViewId);
				// This parameter is also named overlayTagPrefix here and is sent exactly as given.
				__args [1] = new JniArgumentValue (native_overlayTagPrefix);
				__args [2] = new JniArgumentValue ((fm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fm).Handle);
				__args [3] = new JniArgumentValue ((nextFragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nextFragment).Handle);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// The cleanup matches ShowOverlay: the string's local reference is freed and both
				// objects are kept alive until Java returns.
				JNIEnv.DeleteLocalRef (native_overlayTagPrefix);
				global::System.GC.KeepAlive (fm);
				global::System.GC.KeepAlive (nextFragment);
			}
		}
	}
}
