/*
 * Exposes the Java DataParser abstract class to .NET and lets .NET subclasses take its place.
 * Calls run in both directions. From .NET, DataParserInvoker forwards BasicChannelsCount and
 * GetRGB to the Java object through its `_members` table. From Java, the handler methods build
 * cached delegates that find the managed peer and call its overrides. For GetRGB the three-level
 * int array crosses as a copy in each direction and is copied back after the call, so writes reach
 * the caller. The handler names in each Register attribute must match the static methods here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParser']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/psd/dataparsers/DataParser", DoNotGenerateAcw=true)]
	public abstract class DataParser : global::Java.Lang.Object {

		/// <summary>
		/// Method lookup and invocation table bound to the Java class name. Every JNI call made for
		/// DataParser goes through it, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/psd/dataparsers/DataParser", typeof (DataParser));

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParser']/method[@name='getBasicChannelsCount' and count(parameter)=0]"
		public abstract int BasicChannelsCount {
			[global::Android.Runtime.Register ("getBasicChannelsCount", "()I", "GetGetBasicChannelsCountHandler")]
			get;
		}

		/// <summary>
		/// Raw JNI handle of the Java DataParser class, read from `_members`.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		///   Returns the <see cref="global::Java.Interop.JniPeerMembers"/> for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle for this binding level to the Java.Lang.Object base.
		/// </summary>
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

		/// <summary>
		/// Wraps a Java reference that already exists; `transfer` tells the base whether this
		/// wrapper takes over ownership of that reference.
		/// </summary>
		protected DataParser (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParser']/constructor[@name='DataParser' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DataParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java is already building this object and only needs its
			// managed peer, so no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type rather than DataParser gives a managed subclass its own
			// Java counterpart instead of the abstract class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the local reference from the start step. It must be set before
			// FinishCreateInstance completes the Java no-argument construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-.NET getBasicChannelsCount callback; it is created once
		/// and reused.
		/// </summary>
		static Delegate cb_getBasicChannelsCount;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BasicChannelsCount. Because of the null check, the
		/// delegate is built only on the first request.
		/// </summary>
		static Delegate GetGetBasicChannelsCountHandler ()
		{
			if (cb_getBasicChannelsCount == null)
				cb_getBasicChannelsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBasicChannelsCount);
			return cb_getBasicChannelsCount;
		}

		/// <summary>
		/// Entry point when Java calls getBasicChannelsCount on an object with a managed peer.
		/// DoNotTransfer leaves the caller's reference owned by JNI, and the override's result is
		/// returned as is.
		/// </summary>
		static int n_GetBasicChannelsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BasicChannelsCount;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-.NET getRGB callback, built lazily by the handler below.
		/// </summary>
		static Delegate cb_getRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_;
		#pragma warning disable 0169
		static Delegate GetGetRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_Handler ()
		{
			if (cb_getRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_ == null)
				cb_getRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_I) n_GetRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_);
			return cb_getRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_;
		}

		/// <summary>
		/// Entry point for Java calls to getRGB on a managed peer. It turns the Java arguments into
		/// managed objects, runs the override, and returns its int unchanged.
		/// </summary>
		static int n_GetRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed copy of the Java array with int[][] as the element type,
			// so the override writes to the copy and not to the Java array.
			int[][][] p0 = (int[][][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int[][]));
			global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents p3 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents> (native_p3, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetRGB (p0, p1, p2, p3);
			// Copies the managed array back into the Java array so the Java caller sees the
			// override's writes; a null array has nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParser']/method[@name='getRGB' and count(parameter)=4 and parameter[1][@type='int[][][]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='PsdImageContents']]"
		[global::Android.Runtime.Register ("getRGB", "([[[IIILorg/apache/commons/imaging/formats/psd/PsdImageContents;)I", "GetGetRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_Handler")]
		protected abstract int GetRGB (int[][][] p0, int p1, int p2, global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents p3);

	}

	/// <summary>
	/// Concrete wrapper used when a Java DataParser reaches .NET without a more specific managed
	/// type. It implements the abstract members by calling the Java methods.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/psd/dataparsers/DataParser", DoNotGenerateAcw=true)]
	internal class DataParserInvoker : DataParser {

		/// <summary>
		/// A separate table bound to the same Java class but to the invoker type, so ThresholdType
		/// reports DataParserInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/psd/dataparsers/DataParser", typeof (DataParserInvoker));

		/// <summary>
		/// Called by the runtime to wrap an existing Java reference.
		/// </summary>
		public DataParserInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParser']/method[@name='getBasicChannelsCount' and count(parameter)=0]"
		public override unsafe int BasicChannelsCount {
			[global::Android.Runtime.Register ("getBasicChannelsCount", "()I", "GetGetBasicChannelsCountHandler")]
			get {
				// InvokeAbstractInt32Method makes a plain virtual call, so the Java object's own
				// getBasicChannelsCount runs.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getBasicChannelsCount.()I", this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.dataparsers']/class[@name='DataParser']/method[@name='getRGB' and count(parameter)=4 and parameter[1][@type='int[][][]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='PsdImageContents']]"
		[global::Android.Runtime.Register ("getRGB", "([[[IIILorg/apache/commons/imaging/formats/psd/PsdImageContents;)I", "GetGetRGB_arrayarrayarrayIIILorg_apache_commons_imaging_formats_psd_PsdImageContents_Handler")]
		protected override unsafe int GetRGB (int[][][] p0, int p1, int p2, global::Org.Apache.Commons.Imaging.Formats.Psd.PsdImageContents p3)
		{
			// Makes a Java copy of the managed array; the Java method sees and may change only
			// this copy.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// Four argument slots on the stack, in the order of the Java signature: the array,
				// the two ints, then the PsdImageContents object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// A null p3 is passed to Java as a null reference.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getRGB.([[[IIILorg/apache/commons/imaging/formats/psd/PsdImageContents;)I", this, __args);
			} finally {
				// Runs even if the call throws. Java's changes are copied back into p0 and the
				// local array reference is released; for a null p0 neither step runs.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 and p3 reachable until the Java call has returned, because Java
				// received only their JNI handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p3);
			}
		}

	}
}
