/*
 * Wraps a Java tag-description class for a single signed 8-bit value so managed code can construct
 * it and call its encodeValue method across JNI. Calls from C# go through EncodeValue, which packs
 * the byte order and value into JNI arguments and copies the returned Java byte array into a
 * managed byte[]. Calls from Java reach a managed override through
 * n_EncodeValue_Ljava_nio_ByteOrder_B, whose delegate the handler method builds once and caches.
 * The constructor, EncodeValue and the type properties all resolve the Java class and its members
 * through the one static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSByte']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSByte", DoNotGenerateAcw=true)]
	public class TagInfoSByte : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Cached marshalling delegate for encodeValue; it stays null until the runtime first asks
		/// the handler for it.
		/// </summary>
		static Delegate cb_encodeValue_Ljava_nio_ByteOrder_B;
#pragma warning disable 0169
		// This method is called by the runtime's marshalers.
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_BHandler ()
		{
			// Builds the delegate once and reuses it afterwards, so Java-to-managed calls do not
			// allocate a new wrapper each time.
			if (cb_encodeValue_Ljava_nio_ByteOrder_B == null)
				cb_encodeValue_Ljava_nio_ByteOrder_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLB_L) n_EncodeValue_Ljava_nio_ByteOrder_B);
			return cb_encodeValue_Ljava_nio_ByteOrder_B;
		}

		/// <summary>
		/// Entry point for Java calls to encodeValue; it turns the JNI handles back into managed
		/// objects and calls the virtual EncodeValue, so an override in a managed subclass is the
		/// code that runs.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_B (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, sbyte value)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSByte __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.EncodeValue (byteOrder, value);
			// The managed result is copied into a new Java byte array, and that array's handle is
			// what Java receives as the return value.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169
		/// <summary>
		/// Binds the Java class name to this managed type; the exact name string must match the
		/// Java class or every lookup through _members fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoSByte", typeof (TagInfoSByte));
		internal static IntPtr class_ref {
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
		/// Used when the runtime wraps a Java object that already exists, for example the GetObject
		/// call in the callback above, instead of creating a new one.
		/// </summary>
		protected TagInfoSByte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSByte']/constructor[@name='TagInfoSByte' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoSByte (string name, int tag, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType? directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this instance, so creating a
			// second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue ((directoryType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				// The Java object is allocated first, SetHandle makes this instance own its local
				// reference, and only then does FinishCreateInstance run the Java constructor with
				// the same argument buffer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", this, __args);
			} finally {
				// The Java string made from name is only needed for the constructor call, so its
				// local reference is released here even if construction throws.
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (directoryType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoSByte']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='byte']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;B)[B", "GetEncodeValue_Ljava_nio_ByteOrder_BHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, sbyte value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null byteOrder is passed to Java as a null reference, not rejected on the
				// managed side.
				__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (value);
				// The key is the Java method name plus its JNI signature, taking a ByteOrder and a
				// byte and returning a byte array; a mismatch makes the method lookup fail at
				// runtime.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;B)[B", this, __args);
				// TransferLocalRef lets the conversion release the returned Java array's local
				// reference once its contents are copied into the managed byte[].
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps byteOrder reachable until the Java call has finished, so its Java handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (byteOrder);
			}
		}

	}
}
