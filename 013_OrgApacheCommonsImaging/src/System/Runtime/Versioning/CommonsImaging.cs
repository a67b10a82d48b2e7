/*
 * Exposes Java classes of an imaging library to managed code on Android through JNI: each managed
 * type wraps a Java object handle and forwards its members to the Java methods named in the
 * Register attributes. Outward calls turn managed arguments into JNI values, invoke through the
 * static _members table of the class, then release string and array local references in finally
 * blocks, copying array contents back first. Inward calls arrive at the static n_ methods, whose
 * delegates the Get...Handler methods create on first use and cache, and these dispatch to the
 * virtual members so managed overrides run. The IImageFormat interface is backed by
 * IImageFormatInvoker, which checks the Java object's type and keeps a global class reference for
 * per-instance method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace System.Runtime.Versioning {
	/// <summary>
	/// Because the attribute class carries Conditional with the symbol NEVER, the compiler omits
	/// each application of it unless NEVER is defined where it is applied, so the name resolves in
	/// source without being written into assembly metadata.
	/// </summary>
	[System.Diagnostics.ConditionalAttribute("NEVER")]
	[System.AttributeUsageAttribute(System.AttributeTargets.Assembly | System.AttributeTargets.Module | System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	sealed internal class SupportedOSPlatformAttribute : System.Attribute {
		/// <summary>
		/// The platform name is accepted and discarded; nothing is stored.
		/// </summary>
		public SupportedOSPlatformAttribute (string platformName) {}
	}
}

namespace Org.Apache.Commons.Imaging {

	/// <summary>
	/// DoNotGenerateAcw tells the build not to create a Java callable wrapper for this class, since
	/// the Java class named here already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/ColorTools", DoNotGenerateAcw=true)]
	public class ColorTools : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class object from the shared member table; it hides the base
		/// class_ref and is the same for every instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance reports the one static table declared at the end of the class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the same Java class handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with the member table, which is ColorTools.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the handle's
		/// reference or leaves it with the caller.
		/// </summary>
		protected ColorTools (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ColorTools () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object already backs this peer, so the
			// body returns instead of allocating another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets the allocated Java object match the runtime managed type;
				// SetHandle takes over the local reference before FinishCreateInstance runs the
				// ()V constructor on this peer, so these three calls must stay in this order.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// A static readonly initializer, so it is set before its first use by any member above
		/// even though it is declared last.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/imaging/ColorTools", typeof (ColorTools));
	}

	/// <summary>
	/// Each method below converts its arguments to JNI values, calls the Java method of the same
	/// name through _members, and releases or copies back those values afterwards.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/FormatCompliance", DoNotGenerateAcw=true)]
	public class FormatCompliance : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		protected FormatCompliance (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe FormatCompliance (string description) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The description becomes a JNI local string reference; the finally block deletes it
			// whether or not construction throws, since local references are limited and are not
			// freed until the native frame ends.
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				// The argument block lives on the stack only for this call; slot order must match
				// the parameter order in the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_description);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Both steps get the same signature and arguments, so the Java constructor that
				// runs matches the one the allocation was started for.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe FormatCompliance (string description, bool failOnError) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_description);
				// The bool goes straight into a JNI value; only the string needs a reference to
				// clean up.
				__args [1] = new JniArgumentValue (failOnError);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		/// <summary>
		/// Cached delegate for Java's addComment(String) callback, created on first request by the
		/// handler below.
		/// </summary>
		static Delegate cb_addComment_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddComment; later requests reuse the cached delegate
		/// instead of wrapping again.
		/// </summary>
		static Delegate GetAddComment_Ljava_lang_String_Handler ()
		{
			if (cb_addComment_Ljava_lang_String_ == null)
				cb_addComment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddComment_Ljava_lang_String_);
			return cb_addComment_Ljava_lang_String_;
		}

		/// <summary>
		/// Reached when Java calls addComment on an object with a managed peer: it looks the peer
		/// up without taking the reference, converts the Java string, and calls the virtual
		/// AddComment so a managed override runs.
		/// </summary>
		static void n_AddComment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_comment)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.FormatCompliance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? comment = JNIEnv.GetString (native_comment, JniHandleOwnership.DoNotTransfer);
			// The ! only silences nullable warnings; a null Java string reaches AddComment as
			// null.
			__this.AddComment (comment!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addComment", "(Ljava/lang/String;)V", "GetAddComment_Ljava_lang_String_Handler")]
		public virtual unsafe void AddComment (string comment)
		{
			// Converts the comment to a Java string local reference, invokes addComment with Java
			// virtual dispatch, and deletes the reference in finally.
			IntPtr native_comment = JNIEnv.NewString (comment);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_comment);
				// The lookup key is the Java method name and JNI signature joined by a dot; it
				// must match the Register attribute above.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addComment.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_comment);
			}
		}

		static Delegate cb_addComment_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetAddComment_Ljava_lang_String_IHandler ()
		{
			if (cb_addComment_Ljava_lang_String_I == null)
				cb_addComment_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddComment_Ljava_lang_String_I);
			return cb_addComment_Ljava_lang_String_I;
		}

		/// <summary>
		/// Same path as the one-argument callback, with the int passed through unchanged.
		/// </summary>
		static void n_AddComment_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_comment, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.FormatCompliance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? comment = JNIEnv.GetString (native_comment, JniHandleOwnership.DoNotTransfer);
			__this.AddComment (comment!, value);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addComment", "(Ljava/lang/String;I)V", "GetAddComment_Ljava_lang_String_IHandler")]
		public virtual unsafe void AddComment (string comment, int value)
		{
			IntPtr native_comment = JNIEnv.NewString (comment);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_comment);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addComment.(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_comment);
			}
		}

		static Delegate cb_checkBounds_Ljava_lang_String_III;
#pragma warning disable 0169
		static Delegate GetCheckBounds_Ljava_lang_String_IIIHandler ()
		{
			if (cb_checkBounds_Ljava_lang_String_III == null)
				cb_checkBounds_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_Z) n_CheckBounds_Ljava_lang_String_III);
			return cb_checkBounds_Ljava_lang_String_III;
		}

		/// <summary>
		/// The managed result is handed back to Java as the JNI boolean return value.
		/// </summary>
		static bool n_CheckBounds_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_name, int min, int max, int actual)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.FormatCompliance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckBounds (name!, min, max, actual);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("checkBounds", "(Ljava/lang/String;III)Z", "GetCheckBounds_Ljava_lang_String_IIIHandler")]
		public virtual unsafe bool CheckBounds (string name, int min, int max, int actual)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Four slots in the order name, min, max, actual, matching the String then III in
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (min);
				__args [2] = new JniArgumentValue (max);
				__args [3] = new JniArgumentValue (actual);
				// The result is returned from inside try, so the finally block still frees the
				// name reference first.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("checkBounds.(Ljava/lang/String;III)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate cb_compare_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetCompare_Ljava_lang_String_IIHandler ()
		{
			if (cb_compare_Ljava_lang_String_II == null)
				cb_compare_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_Z) n_Compare_Ljava_lang_String_II);
			return cb_compare_Ljava_lang_String_II;
		}

		/// <summary>
		/// Same pattern as the checkBounds callback with two int arguments.
		/// </summary>
		static bool n_Compare_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_name, int valid, int actual)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.FormatCompliance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Compare (name!, valid, actual);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("compare", "(Ljava/lang/String;II)Z", "GetCompare_Ljava_lang_String_IIHandler")]
		public virtual unsafe bool Compare (string name, int valid, int actual)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (valid);
				__args [2] = new JniArgumentValue (actual);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("compare.(Ljava/lang/String;II)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate cb_compare_Ljava_lang_String_arrayII;
#pragma warning disable 0169
		static Delegate GetCompare_Ljava_lang_String_arrayIIHandler ()
		{
			if (cb_compare_Ljava_lang_String_arrayII == null)
				cb_compare_Ljava_lang_String_arrayII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_Z) n_Compare_Ljava_lang_String_arrayII);
			return cb_compare_Ljava_lang_String_arrayII;
		}

		/// <summary>
		/// After the managed Compare runs, CopyArray writes the managed array's elements into the
		/// Java array, so changes made by an override reach the Java caller; a null Java array
		/// skips the write-back.
		/// </summary>
		static bool n_Compare_Ljava_lang_String_arrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_valid, int actual)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.FormatCompliance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			int[]? valid = (int[]?) JNIEnv.GetArray (native_valid, JniHandleOwnership.DoNotTransfer, typeof (int));
			bool __ret = __this.Compare (name!, valid!, actual);
			if (valid != null)
				JNIEnv.CopyArray (valid, native_valid);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("compare", "(Ljava/lang/String;[II)Z", "GetCompare_Ljava_lang_String_arrayIIHandler")]
		public virtual unsafe bool Compare (string name, int[] valid, int actual)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			// The managed array is turned into a Java int array argument; the finally block copies
			// its elements back into valid so changes made by the Java method are seen by the
			// caller.
			IntPtr native_valid = JNIEnv.NewArray (valid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_valid);
				__args [2] = new JniArgumentValue (actual);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("compare.(Ljava/lang/String;[II)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// Only a non-null managed array gets the copy-back and the reference deletion.
				if (valid != null) {
					JNIEnv.CopyArray (native_valid, valid);
					JNIEnv.DeleteLocalRef (native_valid);
				}
				// Keeps valid reachable until the Java call and the copy-back have finished.
				GC.KeepAlive (valid);
			}
		}

		static Delegate cb_compareBytes_Ljava_lang_String_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetCompareBytes_Ljava_lang_String_arrayBarrayBHandler ()
		{
			if (cb_compareBytes_Ljava_lang_String_arrayBarrayB == null)
				cb_compareBytes_Ljava_lang_String_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_CompareBytes_Ljava_lang_String_arrayBarrayB);
			return cb_compareBytes_Ljava_lang_String_arrayBarrayB;
		}

		/// <summary>
		/// Each byte array is written back to its Java array after the call, only when it was
		/// non-null, expected first and then actual.
		/// </summary>
		static bool n_CompareBytes_Ljava_lang_String_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_expected, IntPtr native_actual)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.FormatCompliance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			byte[]? expected = (byte[]?) JNIEnv.GetArray (native_expected, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? actual = (byte[]?) JNIEnv.GetArray (native_actual, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.CompareBytes (name!, expected!, actual!);
			if (expected != null)
				JNIEnv.CopyArray (expected, native_expected);
			if (actual != null)
				JNIEnv.CopyArray (actual, native_actual);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("compareBytes", "(Ljava/lang/String;[B[B)Z", "GetCompareBytes_Ljava_lang_String_arrayBarrayBHandler")]
		public virtual unsafe bool CompareBytes (string name, byte[] expected, byte[] actual)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			// Each byte array gets its own Java array reference, and each is copied back and
			// released independently in finally.
			IntPtr native_expected = JNIEnv.NewArray (expected);
			IntPtr native_actual = JNIEnv.NewArray (actual);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_expected);
				__args [2] = new JniArgumentValue (native_actual);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("compareBytes.(Ljava/lang/String;[B[B)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (expected != null) {
					JNIEnv.CopyArray (native_expected, expected);
					JNIEnv.DeleteLocalRef (native_expected);
				}
				if (actual != null) {
					JNIEnv.CopyArray (native_actual, actual);
					JNIEnv.DeleteLocalRef (native_actual);
				}
				// Both arrays stay reachable until the call and both copy-backs are done.
				GC.KeepAlive (expected);
				GC.KeepAlive (actual);
			}
		}

		/// <summary>
		/// Cached delegate for Java's no-argument dump callback.
		/// </summary>
		static Delegate cb_dump;
#pragma warning disable 0169
		static Delegate GetDumpHandler ()
		{
			if (cb_dump == null)
				cb_dump = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dump);
			return cb_dump;
		}

		/// <summary>
		/// Reached when Java calls dump() on an object with a managed peer; it only forwards to the
		/// virtual Dump.
		/// </summary>
		static void n_Dump (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.FormatCompliance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dump ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("dump", "()V", "GetDumpHandler")]
		public virtual unsafe void Dump ()
		{
			// No arguments, so a null argument block is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("dump.()V", this, null);
		}

		static Delegate cb_dump_Ljava_io_PrintWriter_;
#pragma warning disable 0169
		static Delegate GetDump_Ljava_io_PrintWriter_Handler ()
		{
			if (cb_dump_Ljava_io_PrintWriter_ == null)
				cb_dump_Ljava_io_PrintWriter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Dump_Ljava_io_PrintWriter_);
			return cb_dump_Ljava_io_PrintWriter_;
		}

		/// <summary>
		/// The PrintWriter is resolved to its managed peer without taking the reference, then
		/// passed to the virtual Dump.
		/// </summary>
		static void n_Dump_Ljava_io_PrintWriter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pw)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.FormatCompliance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pw = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_pw, JniHandleOwnership.DoNotTransfer)!;
			__this.Dump (pw);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("dump", "(Ljava/io/PrintWriter;)V", "GetDump_Ljava_io_PrintWriter_Handler")]
		public virtual unsafe void Dump (global::Java.IO.PrintWriter? pw)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null writer becomes a null JNI reference; otherwise the writer's own handle is
				// passed, so no local reference is created or deleted here.
				__args [0] = new JniArgumentValue (pw == null ? IntPtr.Zero : ((global::Java.Lang.Object) pw).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("dump.(Ljava/io/PrintWriter;)V", this, __args);
			} finally {
				// Keeps the writer's peer reachable until the Java call has returned.
				GC.KeepAlive (pw);
			}
		}

		/// <summary>
		/// Each read calls the static Java method getDefault and wraps the object it returns.
		/// </summary>
		public static unsafe global::Org.Apache.Commons.Imaging.FormatCompliance Default {
			[global::Android.Runtime.Register ("getDefault", "()Lorg/apache/commons/imaging/FormatCompliance;", "")]
			get {
				const string __id = "getDefault.()Lorg/apache/commons/imaging/FormatCompliance;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the returned local reference over to GetObject, which
					// becomes responsible for releasing it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.FormatCompliance> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/imaging/FormatCompliance", typeof (FormatCompliance));
	}

	/// <summary>
	/// The third Register argument names IImageFormatInvoker as the type used to wrap Java objects
	/// that implement ImageFormat but have no managed class of their own.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/ImageFormat", "", "Org.Apache.Commons.Imaging.IImageFormatInvoker")]
	public interface IImageFormat : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		string? Extension {
			// The handler string points the runtime at the invoker's GetGetExtensionHandler in the
			// CommonsImaging assembly for calls coming from Java.
			[global::Android.Runtime.Register ("getExtension", "()Ljava/lang/String;", "GetGetExtensionHandler:Org.Apache.Commons.Imaging.IImageFormatInvoker, CommonsImaging")]
			get;
		}

		string? Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Org.Apache.Commons.Imaging.IImageFormatInvoker, CommonsImaging")]
			get;
		}
	}

	/// <summary>
	/// Wraps a Java object known only as an ImageFormat: construction checks the type, then stores
	/// a global reference to the object's runtime class for the method ID lookups in the
	/// properties.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/ImageFormat", DoNotGenerateAcw=true)]
	internal class IImageFormatInvoker : global::Java.Lang.Object, IImageFormat {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the ImageFormat interface
		/// class; released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class handle of the ImageFormat interface itself, used by Validate for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The threshold class here is the object's own runtime class held in class_ref, not
			// the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle as IImageFormat; transfer decides who releases the reference.
		/// </summary>
		public static new global::Org.Apache.Commons.Imaging.IImageFormat? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.IImageFormat> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a Java object that does not implement
		/// ImageFormat is rejected with InvalidCastException naming its actual class before any
		/// peer takes its handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.apache.commons.imaging.ImageFormat"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted and then cleared to zero, so a second Dispose
		/// skips the deletion.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// After Validate, the body turns the local class reference from GetObjectClass into a
		/// global one that outlives this call, and deletes the local one.
		/// </summary>
		public IImageFormatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getExtension;
#pragma warning disable 0169
		static Delegate GetGetExtensionHandler ()
		{
			if (cb_getExtension == null)
				cb_getExtension = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtension);
			return cb_getExtension;
		}

		/// <summary>
		/// Reached when Java calls getExtension on a managed implementation; the managed string is
		/// returned to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetExtension (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.IImageFormat __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.IImageFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Extension);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getExtension, looked up against class_ref on first read and reused after;
		/// zero means not looked up yet.
		/// </summary>
		IntPtr id_getExtension;
		public unsafe string? Extension {
			get {
				if (id_getExtension == IntPtr.Zero)
					id_getExtension = JNIEnv.GetMethodID (class_ref, "getExtension", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the returned local string reference
				// after converting it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtension), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Same as the getExtension callback, for getName.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.IImageFormat __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.IImageFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getName, looked up on first read like id_getExtension.
		/// </summary>
		IntPtr id_getName;
		public unsafe string? Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// The returned Java string is converted and its local reference handed to
				// GetString for release.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table for the ImageFormat class, used by java_class_ref, JniPeerMembers and
		/// ThresholdType; the properties use their own method IDs instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/ImageFormat", typeof (IImageFormatInvoker));
	}

	/// <summary>
	/// Exposes only the no-argument Java constructor and follows the same construction steps as
	/// ColorTools.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/ImageDump", DoNotGenerateAcw=true)]
	public class ImageDump : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		protected ImageDump (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ImageDump () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object already backs this peer, so no new
			// one is allocated.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocation, SetHandle and the ()V constructor call must stay in this order, as
				// in ColorTools.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static member table for ImageDump, initialized before its first use.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/commons/imaging/ImageDump", typeof (ImageDump));
	}
}
