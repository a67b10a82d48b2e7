/*
 * Wraps a Java PsdImageContents object so managed code can construct one, read and write its four
 * int fields and its header reference, and call its two dump methods. Every member resolves Java
 * fields and methods by name plus JNI signature through the one static _members table bound to the
 * Java class. Managed-to-Java calls go through _members.InstanceFields and
 * _members.InstanceMethods. The n_Dump callbacks carry calls the other way, from Java into managed
 * overrides of Dump, and their delegates are built lazily by the handler methods that the Register
 * attributes name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Psd
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageContents']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/psd/PsdImageContents", DoNotGenerateAcw=true)]
	public class PsdImageContents : global::Java.Lang.Object
	{
		static Delegate cb_dump;
		static Delegate cb_dump_Ljava_io_PrintWriter_;
#pragma warning disable 1591

		[Register ("ColorModeDataLength")]
		public int ColorModeDataLength {
			get {
				return _members.InstanceFields.GetInt32Value ("ColorModeDataLength.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("ColorModeDataLength.I", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[Register ("Compression")]
		public int Compression {
			get {
				return _members.InstanceFields.GetInt32Value ("Compression.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("Compression.I", this, value);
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

		[Register ("ImageResourcesLength")]
		public int ImageResourcesLength {
			get {
				return _members.InstanceFields.GetInt32Value ("ImageResourcesLength.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("ImageResourcesLength.I", this, value);
			}
		}

		[Register ("LayerAndMaskDataLength")]
		public int LayerAndMaskDataLength {
			get {
				return _members.InstanceFields.GetInt32Value ("LayerAndMaskDataLength.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("LayerAndMaskDataLength.I", this, value);
			}
		}

		[Register ("header")]
		public global::Org.Apache.Commons.Imaging.Formats.Psd.PsdHeaderInfo Header {
			get {
				// The getter wraps the returned field reference with TransferLocalRef, so the
				// wrapper takes ownership of that local reference and the caller has nothing to
				// release.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdHeaderInfo> (_members.InstanceFields.GetObjectValue ("header.Lorg/apache/commons/imaging/formats/psd/PsdHeaderInfo;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter makes a temporary local reference for the value, passes it to the
				// field write and deletes it in finally, so a failed write leaves no local
				// reference behind.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("header.Lorg/apache/commons/imaging/formats/psd/PsdHeaderInfo;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// The class path string must match the Java class exactly, because every field, method and
		/// constructor lookup in this class resolves against this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/psd/PsdImageContents", typeof (PsdImageContents));

		protected PsdImageContents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageContents']/constructor[@name='PsdImageContents' and count(parameter)=5 and parameter[1][@type='org.apache.commons.imaging.formats.psd.PsdHeaderInfo'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Lorg/apache/commons/imaging/formats/psd/PsdHeaderInfo;IIII)V", "")]
		public unsafe PsdImageContents (global::Org.Apache.Commons.Imaging.Formats.Psd.PsdHeaderInfo header, int ColorModeDataLength, int ImageResourcesLength, int LayerAndMaskDataLength, int Compression) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so returning here avoids
			// creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There are five slots, one per parameter of the signature
				// (Lorg/apache/commons/imaging/formats/psd/PsdHeaderInfo;IIII)V: one object
				// reference, then four ints, with V for a void return; a null header is sent as
				// IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (((object) header) == null ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
				__args [1] = new JniArgumentValue (ColorModeDataLength);
				__args [2] = new JniArgumentValue (ImageResourcesLength);
				__args [3] = new JniArgumentValue (LayerAndMaskDataLength);
				__args [4] = new JniArgumentValue (Compression);
				// Creation takes two steps. StartCreateInstance allocates the Java object for
				// GetType() and SetHandle binds its local reference to this wrapper.
				// FinishCreateInstance then runs the Java constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/imaging/formats/psd/PsdHeaderInfo;IIII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/imaging/formats/psd/PsdHeaderInfo;IIII)V", this, __args);
			} finally {
				// Keeps header reachable until the Java call is done, since only its raw Handle
				// was placed in __args.
				global::System.GC.KeepAlive (header);
			}
		}

		static Delegate GetDumpHandler ()
		{
			if (cb_dump == null)
				cb_dump = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dump);
			return cb_dump;
		}

		/// <summary>
		/// Java calls this when dump() reaches an object backed by a managed subclass. It looks up
		/// the wrapper for native__this without taking ownership and dispatches to the virtual
		/// Dump, so an override runs.
		/// </summary>
		static void n_Dump (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dump ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageContents']/method[@name='dump' and count(parameter)=0]"
		[Register ("dump", "()V", "GetDumpHandler")]
		public virtual unsafe void Dump ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("dump.()V", this, null);
		}

		static Delegate GetDump_Ljava_io_PrintWriter_Handler ()
		{
			if (cb_dump_Ljava_io_PrintWriter_ == null)
				cb_dump_Ljava_io_PrintWriter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Dump_Ljava_io_PrintWriter_);
			return cb_dump_Ljava_io_PrintWriter_;
		}

		static void n_Dump_Ljava_io_PrintWriter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pw)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The PrintWriter arrives as a borrowed reference, so it is wrapped with DoNotTransfer
			// and left for the JNI caller to release.
			var pw = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_pw, JniHandleOwnership.DoNotTransfer);
			__this.Dump (pw);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd']/class[@name='PsdImageContents']/method[@name='dump' and count(parameter)=1 and parameter[1][@type='java.io.PrintWriter']]"
		[Register ("dump", "(Ljava/io/PrintWriter;)V", "GetDump_Ljava_io_PrintWriter_Handler")]
		public virtual unsafe void Dump (global::Java.IO.PrintWriter pw)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pw == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pw).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("dump.(Ljava/io/PrintWriter;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (pw);
			}
		}

#pragma warning restore 1591
	}
}
