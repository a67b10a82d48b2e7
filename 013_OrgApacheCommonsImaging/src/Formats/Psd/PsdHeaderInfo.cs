/*
 * Wraps a Java PSD header object for .NET. The six int properties read and write the Java
 * instance's fields on every access, and the Java object holds all of the state. The constructor
 * builds that object from a version, a reserved byte array and five ints. Dump and GetReserved
 * call the matching Java methods through the shared _members lookup. Calls coming from Java into
 * .NET overrides enter through the static n_ callbacks, and each callback's delegate is created
 * once by its handler and kept in a cb_ field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Psd
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdHeaderInfo']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/psd/PsdHeaderInfo", DoNotGenerateAcw=true)]
	public class PsdHeaderInfo : global::Java.Lang.Object {
		/// <summary>
		/// Ties this type to its Java class. Every field access, method call and construction below
		/// resolves its JNI id through this one static instance, keyed by a name-and-signature
		/// string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/psd/PsdHeaderInfo", typeof (PsdHeaderInfo));

		/// <summary>
		/// Each cached delegate stays null until the runtime first asks for its handler, and the
		/// same delegate is returned from then on.
		/// </summary>
		static Delegate cb_dump;
		static Delegate cb_dump_Ljava_io_PrintWriter_;
		static Delegate cb_getReserved;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdHeaderInfo']/field[@name='channels']"
		[Register ("channels")]
		public int Channels {
			// "channels.I" pairs the Java field name with the JNI type code I (int). Nothing is
			// cached on the .NET side, so every get is a new JNI read and shows Java-side changes
			// at once.
			get { return _members.InstanceFields.GetInt32Value ("channels.I", this); }
			// Writes go straight into the Java field, so other Java code holding this object sees
			// the new value.
			set { _members.InstanceFields.SetValue ("channels.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdHeaderInfo']/field[@name='columns']"
		[Register ("columns")]
		public int Columns {
			get { return _members.InstanceFields.GetInt32Value ("columns.I", this); }
			set { _members.InstanceFields.SetValue ("columns.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdHeaderInfo']/field[@name='depth']"
		[Register ("depth")]
		public int Depth {
			get { return _members.InstanceFields.GetInt32Value ("depth.I", this); }
			set { _members.InstanceFields.SetValue ("depth.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdHeaderInfo']/field[@name='mode']"
		[Register ("mode")]
		public int Mode {
			get { return _members.InstanceFields.GetInt32Value ("mode.I", this); }
			set { _members.InstanceFields.SetValue ("mode.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdHeaderInfo']/field[@name='rows']"
		[Register ("rows")]
		public int Rows {
			get { return _members.InstanceFields.GetInt32Value ("rows.I", this); }
			set { _members.InstanceFields.SetValue ("rows.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdHeaderInfo']/field[@name='version']"
		[Register ("version")]
		public int Version {
			get { return _members.InstanceFields.GetInt32Value ("version.I", this); }
			set { _members.InstanceFields.SetValue ("version.I", this, value); }
		}

		/// <summary>
		/// Gives the JNI handle of the Java class that _members resolved.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class uses this override to reach this class's member lookup rather than its
		/// own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this class's Java class handle to the base class, alongside the .NET type
			// below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value says whether this wrapper
		/// takes ownership of that reference.
		/// </summary>
		protected PsdHeaderInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdHeaderInfo']/constructor[@name='PsdHeaderInfo' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register (".ctor", "(I[BIIIII)V", "")]
		public unsafe PsdHeaderInfo (int version, byte[]? reserved, int channels, int rows, int columns, int depth, int mode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached. Returning here stops a
			// second Java object from being created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a separate Java byte array from the caller's array. The Java constructor
			// receives this array, not the managed one.
			IntPtr native_reserved = JNIEnv.NewArray (reserved);
			// The signature string must match the argument order below: int, byte array, five
			// ints, void return.
			const string __id = "(I[BIIIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (version);
				__args [1] = new JniArgumentValue (native_reserved);
				__args [2] = new JniArgumentValue (channels);
				__args [3] = new JniArgumentValue (rows);
				__args [4] = new JniArgumentValue (columns);
				__args [5] = new JniArgumentValue (depth);
				__args [6] = new JniArgumentValue (mode);
				// Passes this object's runtime type, so a .NET subclass gets a Java object for its
				// own type rather than this one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Takes ownership of the new local reference as this wrapper's handle. This must
				// happen before FinishCreateInstance, which works on the object through that
				// handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Any change the Java constructor makes to its array reaches the caller's array
				// only through this copy-back. The temporary Java array is then freed.
				if (reserved != null) {
					JNIEnv.CopyArray (native_reserved, reserved);
					JNIEnv.DeleteLocalRef (native_reserved);
				}
				// Keeps the caller's array reachable until the native call and the copy-back are
				// finished.
				GC.KeepAlive (reserved);
			}
		}

		/// <summary>
		/// Supplies the native implementation that the runtime registers for Java's dump(), which
		/// lets Java calls reach a .NET override.
		/// </summary>
		static Delegate GetDumpHandler ()
		{
			if (cb_dump == null)
				cb_dump = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dump);
			return cb_dump;
		}

		/// <summary>
		/// Looks up the .NET wrapper for the Java object without taking ownership of the reference.
		/// It then calls the virtual Dump, so an override runs.
		/// </summary>
		static void n_Dump (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Psd.PsdHeaderInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdHeaderInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dump ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdHeaderInfo']/method[@name='dump' and count(parameter)=0]"
		[Register ("dump", "()V", "GetDumpHandler")]
		public virtual unsafe void Dump ()
		{
			const string __id = "dump.()V";
			try {
				// A null argument pointer is passed because dump takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetDump_Ljava_io_PrintWriter_Handler ()
		{
			if (cb_dump_Ljava_io_PrintWriter_ == null)
				cb_dump_Ljava_io_PrintWriter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Dump_Ljava_io_PrintWriter_);
			return cb_dump_Ljava_io_PrintWriter_;
		}

		static void n_Dump_Ljava_io_PrintWriter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pw)
		{
			global::Org.Apache.Commons.Imaging.Formats.Psd.PsdHeaderInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdHeaderInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The PrintWriter is wrapped without taking ownership and may be null.
			global::Java.IO.PrintWriter? pw = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_pw, JniHandleOwnership.DoNotTransfer);
			__this.Dump (pw);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdHeaderInfo']/method[@name='dump' and count(parameter)=1 and parameter[1][@type='java.io.PrintWriter']]"
		[Register ("dump", "(Ljava/io/PrintWriter;)V", "GetDump_Ljava_io_PrintWriter_Handler")]
		public virtual unsafe void Dump (global::Java.IO.PrintWriter? pw)
		{
			const string __id = "dump.(Ljava/io/PrintWriter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null writer is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (pw == null ? IntPtr.Zero : ((global::Java.Lang.Object) pw).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the writer and its handle alive until the Java call returns.
				GC.KeepAlive (pw);
			}
		}

		static Delegate GetGetReservedHandler ()
		{
			if (cb_getReserved == null)
				cb_getReserved = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReserved);
			return cb_getReserved;
		}

		static IntPtr n_GetReserved (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Psd.PsdHeaderInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdHeaderInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the byte array returned by the possibly overridden GetReserved into a new Java
			// array for the Java caller.
			return JNIEnv.NewArray (__this.GetReserved ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdHeaderInfo']/method[@name='getReserved' and count(parameter)=0]"
		[Register ("getReserved", "()[B", "GetGetReservedHandler")]
		public virtual unsafe byte[] GetReserved ()
		{
			const string __id = "getReserved.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java array into a managed byte array. The local reference
				// is handed over so it is released here.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

	}
}
