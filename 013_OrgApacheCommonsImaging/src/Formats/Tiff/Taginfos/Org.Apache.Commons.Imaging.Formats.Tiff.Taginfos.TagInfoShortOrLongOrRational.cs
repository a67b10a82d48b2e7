/*
 * Exposes a Java TIFF tag-info class to managed code through a constructor that builds the Java
 * object and three EncodeValue overloads, for int, short and RationalNumber arrays, each returning
 * a byte array. Calls from managed code pack their arguments into JNI values, run the Java
 * encodeValue through the shared _members table and copy the Java byte[] result into a managed
 * array. Calls from Java arrive through the n_ methods, which the runtime finds via the handler
 * names in the Register attributes. These wrap the raw handles, call the virtual EncodeValue so a
 * managed override runs, and hand back a new Java array. Each overload caches its callback
 * delegate in its own static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShortOrLongOrRational']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLongOrRational", DoNotGenerateAcw=true)]
	public class TagInfoShortOrLongOrRational : global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo {
		/// <summary>
		/// Member table for the Java class named by this string; class lookup, construction and
		/// every encodeValue call resolve through it, so the name has to match the Java class path
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLongOrRational", typeof (TagInfoShortOrLongOrRational));

		/// <summary>
		/// Raw JNI handle of the Java class, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table rather than TagInfo's, so member lookups made through the
		/// base type bind to this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's JNI handle and managed type to the
		/// base object machinery.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it to the caller.
		/// </summary>
		protected TagInfoShortOrLongOrRational (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShortOrLongOrRational']/constructor[@name='TagInfoShortOrLongOrRational' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.constants.TiffDirectoryType']]"
		[Register (".ctor", "(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
		public unsafe TagInfoShortOrLongOrRational (string name, int tag, int length, global::Org.Apache.Commons.Imaging.Formats.Tiff.Constants.TiffDirectoryType directoryType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer may already be attached by the time this body runs; returning here keeps
			// one managed object from getting a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The name becomes a Java string local reference, and the finally block deletes it
			// whether creation succeeds or throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Argument order must follow the signature string (String, int, int,
				// TiffDirectoryType), and a null directoryType is passed as a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (tag);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue (directoryType == null ? IntPtr.Zero : ((global::Java.Lang.Object) directoryType).Handle);
				// Creation is split in two so that SetHandle can bind the new local reference to
				// this wrapper before FinishCreateInstance completes creation with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				// Keeps directoryType reachable until here, since only its raw handle was passed
				// to Java.
				global::System.GC.KeepAlive (directoryType);
			}
		}

		/// <summary>
		/// Callback delegate for the int[] overload, built on first request and reused after that.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_arrayI;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on the int[] EncodeValue; the runtime calls it
		/// to obtain the delegate that routes Java calls to
		/// n_EncodeValue_Ljava_nio_ByteOrder_arrayI.
		/// </summary>
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arrayIHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayI is null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayI);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayI;
		}

		/// <summary>
		/// Runs when Java calls encodeValue(ByteOrder, int[]) on an object backed by this wrapper.
		/// Handles are wrapped without taking ownership, the Java int[] is copied into a managed
		/// array, and the virtual EncodeValue runs, so a managed override takes effect. The result
		/// becomes a new Java byte array returned to the caller.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLongOrRational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			int[]? values = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (int));
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.EncodeValue (byteOrder, values));
			// Writes any changes the managed method made back into the Java array, so the Java
			// caller sees them; this is skipped when Java passed null.
			if (values != null)
				global::Android.Runtime.JNIEnv.CopyArray (values, native_values);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShortOrLongOrRational']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='int[]']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[I)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arrayIHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params int[]? values)
		{
			// Copies values into a new Java int[]; for example, EncodeValue(order, 1, 2) collects
			// 1 and 2 through params into a managed int[2], which becomes a Java int[2].
			var native_values = global::Android.Runtime.JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_values);
				// Virtual invocation by the JNI name and signature of the int[] overload; the
				// string must match the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;[I)[B", this, __args);
				// TransferLocalRef hands the returned local reference to GetArray, so it is
				// released after the bytes are copied into a managed byte[].
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies the Java array back into values, so edits Java made reach the caller,
				// then deletes the local reference; both steps run only for a non-null values,
				// even if the call threw.
				if (values != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_values, values);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				}
				// Keeps byteOrder and values reachable until the Java call has returned, since
				// only their handles were passed.
				global::System.GC.KeepAlive (byteOrder);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Callback delegate for the RationalNumber[] overload, built on first request.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_;
#pragma warning disable 0169
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_Handler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_ is null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_;
		}

		/// <summary>
		/// Takes the same path as the int[] callback, but each array element is a Java object, so
		/// the array conversions go through managed RationalNumber wrappers for every element.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLongOrRational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Common.RationalNumber[]? values = (global::Org.Apache.Commons.Imaging.Common.RationalNumber[]?) global::Android.Runtime.JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Commons.Imaging.Common.RationalNumber));
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.EncodeValue (byteOrder, values));
			if (values != null)
				global::Android.Runtime.JNIEnv.CopyArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (values, native_values);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShortOrLongOrRational']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='org.apache.commons.imaging.common.RationalNumber[]']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[Lorg/apache/commons/imaging/common/RationalNumber;)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arrayLorg_apache_commons_imaging_common_RationalNumber_Handler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params global::Org.Apache.Commons.Imaging.Common.RationalNumber[]? values)
		{
			// The generic NewArray builds a Java array of RationalNumber references from the
			// managed elements, and the finally block copies it back into values and deletes it
			// when values is non-null.
			var native_values = global::Android.Runtime.JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_values);
				// Dispatches to the RationalNumber[] overload in Java; the result is converted
				// exactly as in the int[] overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;[Lorg/apache/commons/imaging/common/RationalNumber;)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (values != null) {
					global::Android.Runtime.JNIEnv.CopyArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (native_values, values);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				}
				global::System.GC.KeepAlive (byteOrder);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Callback delegate for the short[] overload, built on first request.
		/// </summary>
		static Delegate? cb_encodeValue_Ljava_nio_ByteOrder_arrayS;
#pragma warning disable 0169
		static Delegate GetEncodeValue_Ljava_nio_ByteOrder_arraySHandler ()
		{
			if (cb_encodeValue_Ljava_nio_ByteOrder_arrayS is null)
				cb_encodeValue_Ljava_nio_ByteOrder_arrayS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EncodeValue_Ljava_nio_ByteOrder_arrayS);
			return cb_encodeValue_Ljava_nio_ByteOrder_arrayS;
		}

		/// <summary>
		/// Mirrors the int[] callback for Java short arrays: it copies the values in, calls the
		/// virtual EncodeValue, copies edits back unless Java passed null, and returns a new Java
		/// byte array.
		/// </summary>
		static IntPtr n_EncodeValue_Ljava_nio_ByteOrder_arrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder, IntPtr native_values)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLongOrRational> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			short[]? values = (short[]?) global::Android.Runtime.JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (short));
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.EncodeValue (byteOrder, values));
			if (values != null)
				global::Android.Runtime.JNIEnv.CopyArray (values, native_values);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.taginfos']/class[@name='TagInfoShortOrLongOrRational']/method[@name='encodeValue' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='short[]']]"
		[Register ("encodeValue", "(Ljava/nio/ByteOrder;[S)[B", "GetEncodeValue_Ljava_nio_ByteOrder_arraySHandler")]
		public virtual unsafe byte[] EncodeValue (global::Java.Nio.ByteOrder? byteOrder, params short[]? values)
		{
			// Copies values into a Java short[], so EncodeValue(order, (short)3) gives a Java
			// short[1]; the finally block reverses the copy and deletes the array when values is
			// non-null.
			var native_values = global::Android.Runtime.JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteOrder == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("encodeValue.(Ljava/nio/ByteOrder;[S)[B", this, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (values != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_values, values);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_values);
				}
				global::System.GC.KeepAlive (byteOrder);
				global::System.GC.KeepAlive (values);
			}
		}

	}
}
