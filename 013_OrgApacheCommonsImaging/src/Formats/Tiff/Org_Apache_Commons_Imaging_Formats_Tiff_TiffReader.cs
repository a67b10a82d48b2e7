/*
 * Exposes the Java TiffReader class to managed code, in both directions. Each public method packs
 * its arguments into JNI argument values, calls the Java method virtually through the shared
 * _members cache, and wraps any returned Java object as a managed TiffContents. Each method has a
 * static n_ counterpart that Java can reach through the Get…Handler named in its Register
 * attribute. That counterpart turns the raw handles back into managed objects and calls the
 * virtual C# method, so a C# subclass override runs when Java calls the method. Map arguments
 * become a Java map local reference for the length of one call and are deleted afterwards.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffReader']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffReader", DoNotGenerateAcw=true)]
	public partial class TiffReader : global::Org.Apache.Commons.Imaging.Common.BinaryFileParser {
		/// <summary>
		/// One per-type cache of the Java class and its method IDs, keyed by the Java class name.
		/// Every invocation in this class goes through it, and JniPeerMembers, ThresholdClass and
		/// ThresholdType read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffReader", typeof (TiffReader));

		/// <summary>
		/// Raw handle of the Java TiffReader class, taken from the same _members cache rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's own member cache, so inherited machinery
		/// resolves methods against TiffReader and not against a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base object compares against when it decides how to dispatch
		/// calls for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class in _members, so it is TiffReader itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when an n_ callback asks GetObject
		/// for the managed peer of a handle. The transfer value decides whether this wrapper takes
		/// over the reference it is given.
		/// </summary>
		protected TiffReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Z)V", "")]
		public unsafe TiffReader (bool strict) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero handle here means a Java object has
			// already been attached to this instance. In that case a second Java object must not
			// be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: one boolean (Z) and a void return (V).
			const string __id = "(Z)V";
			// Room for exactly one argument on the stack. It lives only for this call, which is
			// all the JNI invocation needs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (strict);
			// The runtime type is passed rather than typeof(TiffReader), so a managed subclass
			// gets its own matching Java peer and not a plain TiffReader.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The new local reference is handed to this wrapper before FinishCreateInstance runs,
			// so the managed object is tied to its Java object while construction is completed
			// with the strict argument.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for Java-to-C# calls of read. It stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate cb_read_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_Lorg_apache_commons_imaging_formats_tiff_TiffReader_Listener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Read. It builds the delegate around n_Read only once
		/// and returns the cached one on every later request. The cast's delegate type takes the
		/// environment and this, then four references, and returns void, which matches n_Read's
		/// parameters.
		/// </summary>
		static Delegate GetRead_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_Lorg_apache_commons_imaging_formats_tiff_TiffReader_Listener_Handler ()
		{
			if (cb_read_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_Lorg_apache_commons_imaging_formats_tiff_TiffReader_Listener_ == null)
				cb_read_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_Lorg_apache_commons_imaging_formats_tiff_TiffReader_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Read_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_Lorg_apache_commons_imaging_formats_tiff_TiffReader_Listener_);
			return cb_read_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_Lorg_apache_commons_imaging_formats_tiff_TiffReader_Listener_;
		}

		/// <summary>
		/// Entry point when Java calls read on an object whose managed peer may override Read.
		/// Every handle is owned by the Java caller, hence DoNotTransfer throughout. The handles
		/// are converted to managed wrappers and the virtual Read is called, so a C# override runs
		/// instead of looping back into Java.
		/// </summary>
		static void n_Read_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_Lorg_apache_commons_imaging_formats_tiff_TiffReader_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params, IntPtr native_formatCompliance, IntPtr native_listener)
		{
			const string __id = "read.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;Lorg/apache/commons/imaging/FormatCompliance;Lorg/apache/commons/imaging/formats/tiff/TiffReader$Listener;)V";
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			// The Java map arrives as a handle and is wrapped as an IDictionary view over that
			// handle rather than copied entry by entry.
			IDictionary<string, global::Java.Lang.Object> _params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			var formatCompliance = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.FormatCompliance> (native_formatCompliance, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.IListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Read (byteSource, _params, formatCompliance, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffReader']/method[@name='read' and count(parameter)=4 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='org.apache.commons.imaging.FormatCompliance'] and parameter[4][@type='org.apache.commons.imaging.formats.tiff.TiffReader.Listener']]"
		[Register ("read", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;Lorg/apache/commons/imaging/FormatCompliance;Lorg/apache/commons/imaging/formats/tiff/TiffReader$Listener;)V", "GetRead_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_Lorg_apache_commons_imaging_formats_tiff_TiffReader_Listener_Handler")]
		public unsafe virtual void Read (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, IDictionary<string, global::Java.Lang.Object> @params, global::Org.Apache.Commons.Imaging.FormatCompliance formatCompliance, global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader.IListener listener)
		{
			// Method name plus JNI signature. This string is the key _members uses to find and
			// cache the Java method ID.
			const string __id = "read.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;Lorg/apache/commons/imaging/FormatCompliance;Lorg/apache/commons/imaging/formats/tiff/TiffReader$Listener;)V";
			// Converts the managed dictionary into a Java map local reference. This happens before
			// the try block, so the finally block only ever deletes a reference that was actually
			// created.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null argument is passed as a zero handle, which Java receives as null. The
				// same pattern applies to formatCompliance and listener.
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_params);
				__args [2] = new JniArgumentValue (formatCompliance == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatCompliance).Handle);
				__args [3] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Called virtually, so Java overrides of read on the target object take effect.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the map's local reference right away. Without this, repeated calls from a
				// long-running managed thread would fill up the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_params);
				// Only raw Handle values went into the argument array. These calls keep each
				// managed wrapper reachable until the Java call returns, so the collector cannot
				// finalize a wrapper and release its Java reference partway through the call.
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
				GC.KeepAlive (formatCompliance);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java-to-C# calls of readContents, built on first request.
		/// </summary>
		static Delegate cb_readContents_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate around n_ReadContents. The delegate takes three
		/// reference arguments and returns a reference, matching n_ReadContents.
		/// </summary>
		static Delegate GetReadContents_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_Handler ()
		{
			if (cb_readContents_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_ == null)
				cb_readContents_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_ReadContents_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_);
			return cb_readContents_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_;
		}

		/// <summary>
		/// Java-side entry for readContents. It rebuilds the managed arguments, calls the virtual
		/// ReadContents, and hands the result back as a handle.
		/// </summary>
		static IntPtr n_ReadContents_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params, IntPtr native_formatCompliance)
		{
			const string __id = "readContents.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;Lorg/apache/commons/imaging/FormatCompliance;)Lorg/apache/commons/imaging/formats/tiff/TiffContents;";
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, global::Java.Lang.Object> _params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			var formatCompliance = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.FormatCompliance> (native_formatCompliance, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents __ret = __this.ReadContents (byteSource, _params, formatCompliance);
			// Converts the managed result into a new local reference for Java to receive as the
			// return value. A null result goes back as a zero handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffReader']/method[@name='readContents' and count(parameter)=3 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='org.apache.commons.imaging.FormatCompliance']]"
		[Register ("readContents", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;Lorg/apache/commons/imaging/FormatCompliance;)Lorg/apache/commons/imaging/formats/tiff/TiffContents;", "GetReadContents_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_Lorg_apache_commons_imaging_FormatCompliance_Handler")]
		public unsafe virtual global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents ReadContents (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, IDictionary<string, global::Java.Lang.Object> @params, global::Org.Apache.Commons.Imaging.FormatCompliance formatCompliance)
		{
			// Signature ending in TiffContents, so the call below goes through the
			// object-returning invoke.
			const string __id = "readContents.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;Lorg/apache/commons/imaging/FormatCompliance;)Lorg/apache/commons/imaging/formats/tiff/TiffContents;";
			// Same map lifetime as in Read: created before the try block and deleted in the
			// finally block.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_params);
				__args [2] = new JniArgumentValue (formatCompliance == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatCompliance).Handle);
				// Virtual call that returns a JNI object reference holding the Java TiffContents.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, so nothing
				// else needs to delete it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary map reference and keeps the argument wrappers alive until
				// the call is done.
				JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
				GC.KeepAlive (formatCompliance);
			}
		}

		/// <summary>
		/// Cached callback delegate for readDirectories, built on first request.
		/// </summary>
		static Delegate cb_readDirectories_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ZLorg_apache_commons_imaging_FormatCompliance_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate. Its shape carries a boolean (Z) between the two references,
		/// matching n_ReadDirectories.
		/// </summary>
		static Delegate GetReadDirectories_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ZLorg_apache_commons_imaging_FormatCompliance_Handler ()
		{
			if (cb_readDirectories_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ZLorg_apache_commons_imaging_FormatCompliance_ == null)
				cb_readDirectories_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ZLorg_apache_commons_imaging_FormatCompliance_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_L) n_ReadDirectories_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ZLorg_apache_commons_imaging_FormatCompliance_);
			return cb_readDirectories_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ZLorg_apache_commons_imaging_FormatCompliance_;
		}

		/// <summary>
		/// readImageData arrives as a plain bool with no conversion. Only the two object handles
		/// need GetObject.
		/// </summary>
		static IntPtr n_ReadDirectories_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ZLorg_apache_commons_imaging_FormatCompliance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, bool readImageData, IntPtr native_formatCompliance)
		{
			const string __id = "readDirectories.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;ZLorg/apache/commons/imaging/FormatCompliance;)Lorg/apache/commons/imaging/formats/tiff/TiffContents;";
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			var formatCompliance = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.FormatCompliance> (native_formatCompliance, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual managed method, so a C# override answers Java's call.
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents __ret = __this.ReadDirectories (byteSource, readImageData, formatCompliance);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffReader']/method[@name='readDirectories' and count(parameter)=3 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='boolean'] and parameter[3][@type='org.apache.commons.imaging.FormatCompliance']]"
		[Register ("readDirectories", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;ZLorg/apache/commons/imaging/FormatCompliance;)Lorg/apache/commons/imaging/formats/tiff/TiffContents;", "GetReadDirectories_Lorg_apache_commons_imaging_common_bytesource_ByteSource_ZLorg_apache_commons_imaging_FormatCompliance_Handler")]
		public unsafe virtual global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents ReadDirectories (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, bool readImageData, global::Org.Apache.Commons.Imaging.FormatCompliance formatCompliance)
		{
			// No map parameter, so unlike the other methods there is no local reference to create
			// or delete.
			const string __id = "readDirectories.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;ZLorg/apache/commons/imaging/FormatCompliance;)Lorg/apache/commons/imaging/formats/tiff/TiffContents;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				// The boolean goes straight into the argument slot; JniArgumentValue has a bool
				// overload.
				__args [1] = new JniArgumentValue (readImageData);
				__args [2] = new JniArgumentValue (formatCompliance == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatCompliance).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned TiffContents and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two object arguments need keeping alive; the bool is copied by value.
				GC.KeepAlive (byteSource);
				GC.KeepAlive (formatCompliance);
			}
		}

		/// <summary>
		/// Cached callback delegate for readFirstDirectory, built on first request.
		/// </summary>
		static Delegate cb_readFirstDirectory_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ZLorg_apache_commons_imaging_FormatCompliance_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_ReadFirstDirectory. Its shape is two references, a
		/// boolean, then one more reference, returning a reference.
		/// </summary>
		static Delegate GetReadFirstDirectory_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ZLorg_apache_commons_imaging_FormatCompliance_Handler ()
		{
			if (cb_readFirstDirectory_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ZLorg_apache_commons_imaging_FormatCompliance_ == null)
				cb_readFirstDirectory_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ZLorg_apache_commons_imaging_FormatCompliance_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZL_L) n_ReadFirstDirectory_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ZLorg_apache_commons_imaging_FormatCompliance_);
			return cb_readFirstDirectory_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ZLorg_apache_commons_imaging_FormatCompliance_;
		}

		/// <summary>
		/// Java-side entry for readFirstDirectory. The argument order is source, map, flag,
		/// compliance, the same as in the Java signature.
		/// </summary>
		static IntPtr n_ReadFirstDirectory_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ZLorg_apache_commons_imaging_FormatCompliance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteSource, IntPtr native__params, bool readImageData, IntPtr native_formatCompliance)
		{
			const string __id = "readFirstDirectory.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;ZLorg/apache/commons/imaging/FormatCompliance;)Lorg/apache/commons/imaging/formats/tiff/TiffContents;";
			var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Formats.Tiff.TiffReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var byteSource = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource> (native_byteSource, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, global::Java.Lang.Object> _params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer);
			var formatCompliance = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.FormatCompliance> (native_formatCompliance, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method, so a subclass override answers the Java call.
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents __ret = __this.ReadFirstDirectory (byteSource, _params, readImageData, formatCompliance);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffReader']/method[@name='readFirstDirectory' and count(parameter)=4 and parameter[1][@type='org.apache.commons.imaging.common.bytesource.ByteSource'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='boolean'] and parameter[4][@type='org.apache.commons.imaging.FormatCompliance']]"
		[Register ("readFirstDirectory", "(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;ZLorg/apache/commons/imaging/FormatCompliance;)Lorg/apache/commons/imaging/formats/tiff/TiffContents;", "GetReadFirstDirectory_Lorg_apache_commons_imaging_common_bytesource_ByteSource_Ljava_util_Map_ZLorg_apache_commons_imaging_FormatCompliance_Handler")]
		public unsafe virtual global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents ReadFirstDirectory (global::Org.Apache.Commons.Imaging.Common.Bytesource.ByteSource byteSource, IDictionary<string, global::Java.Lang.Object> @params, bool readImageData, global::Org.Apache.Commons.Imaging.FormatCompliance formatCompliance)
		{
			// The Z in the signature sits third, so the bool must occupy slot 2 below and not slot
			// 1.
			const string __id = "readFirstDirectory.(Lorg/apache/commons/imaging/common/bytesource/ByteSource;Ljava/util/Map;ZLorg/apache/commons/imaging/FormatCompliance;)Lorg/apache/commons/imaging/formats/tiff/TiffContents;";
			// Map converted before the try block and deleted in the finally block, as in Read and
			// ReadContents.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				// Four slots, in the Java signature's order: byteSource, params, readImageData,
				// formatCompliance.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (byteSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteSource).Handle);
				__args [1] = new JniArgumentValue (native_params);
				__args [2] = new JniArgumentValue (readImageData);
				__args [3] = new JniArgumentValue (formatCompliance == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatCompliance).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the map reference and keeps the managed arguments reachable until after
				// the call.
				JNIEnv.DeleteLocalRef (native_params);
				GC.KeepAlive (byteSource);
				GC.KeepAlive (@params);
				GC.KeepAlive (formatCompliance);
			}
		}
	}
}
