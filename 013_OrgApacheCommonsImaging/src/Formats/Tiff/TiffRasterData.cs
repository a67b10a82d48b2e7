/*
 * Wraps a Java TiffRasterData object so .NET code can build a width-by-height grid of float
 * samples, read and write single cells, fetch the whole sample array and ask for summary
 * statistics. Every public member packs its arguments into JniArgumentValue slots and calls the
 * Java method that has the matching name and JNI signature through the shared _members table. The
 * static n_ methods run the other way. When Java calls one of these methods on an object whose
 * managed type overrides it, the n_ method finds the managed wrapper and forwards the call to the
 * override. Each Get…Handler method builds its delegate on the first request and caches it in a
 * static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterData']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffRasterData", DoNotGenerateAcw=true)]
	public partial class TiffRasterData : global::Java.Lang.Object {
		/// <summary>
		/// Per-class JNI lookup table that every constructor, property and method in this class
		/// goes through to reach the Java class and its methods; it is keyed by the Java class name
		/// and the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffRasterData", typeof (TiffRasterData));

		/// <summary>
		/// Hides the base class_ref and returns the JNI class handle for the Java TiffRasterData
		/// class taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java handle and managed type, so
		/// Java.Lang.Object can tell a call on this exact type from a call on a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one that GetObject hands back;
		/// transfer says whether this wrapper takes over the incoming reference.
		/// </summary>
		protected TiffRasterData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Height, so the runtime looks it up by name and
		/// nothing calls it directly; the delegate is built on the first request and reused from
		/// cb_getHeight after that.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// The reference belongs to the JNI caller, so it is wrapped with DoNotTransfer and is not
		/// released here; reading Height then runs any managed override.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		static Delegate cb_getSimpleStatistics;
#pragma warning disable 0169
		static Delegate GetGetSimpleStatisticsHandler ()
		{
			if (cb_getSimpleStatistics == null)
				cb_getSimpleStatistics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSimpleStatistics);
			return cb_getSimpleStatistics;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed statistics wrapper into a local JNI reference that
		/// the Java caller can receive.
		/// </summary>
		static IntPtr n_GetSimpleStatistics (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SimpleStatistics);
		}
#pragma warning restore 0169

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterData']/constructor[@name='TiffRasterData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe TiffRasterData (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this wrapper, the constructor stops here so
			// that a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(II)V";
			// One stack slot for each Java parameter, in signature order: "(II)V" means two ints
			// and a void return, so width goes in slot 0 and height in slot 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			// StartCreateInstance obtains the Java object reference and FinishCreateInstance runs
			// the "(II)V" constructor with the same arguments; SetHandle sits between them so this
			// wrapper owns the reference before the constructor finishes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterData']/constructor[@name='TiffRasterData' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float[]']]"
		[Register (".ctor", "(II[F)V", "")]
		public unsafe TiffRasterData (int width, int height, float[] data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed float array into a new Java float[], which goes to Java as the
			// third constructor argument.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				const string __id = "(II[F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue (native_data);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws. Any changes the Java side made to its array
				// are copied back into the caller's data, then the temporary local reference is
				// released; both steps are skipped when data is null.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the native calls and the copy-back have finished.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterData']/method[@name='getHeight' and count(parameter)=0]"
		public virtual unsafe int Height {
			// The third Register argument names GetGetHeightHandler, which is how a Java call to
			// getHeight reaches an override of this virtual property.
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
				// The id joins the Java method name and its signature; "()I" means no arguments
				// and an int result.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterData']/method[@name='getSimpleStatistics' and count(parameter)=0]"
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics SimpleStatistics {
			[Register ("getSimpleStatistics", "()Lorg/apache/commons/imaging/formats/tiff/TiffRasterStatistics;", "GetGetSimpleStatisticsHandler")]
			get {
				const string __id = "getSimpleStatistics.()Lorg/apache/commons/imaging/formats/tiff/TiffRasterStatistics;";
				// The Java result arrives as a local reference; TransferLocalRef lets the returned
				// TiffRasterStatistics wrapper take it over.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterData']/method[@name='getWidth' and count(parameter)=0]"
		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed array returned by GetData (or its override) into a new Java
			// float[] for the Java caller.
			return JNIEnv.NewArray (__this.GetData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterData']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()[F", "GetGetDataHandler")]
		public virtual unsafe float[] GetData ()
		{
			const string __id = "getData.()[F";
			// GetArray builds a managed float[] from the returned Java array and takes over its
			// local reference.
			return (float[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		static Delegate cb_getSimpleStatistics_F;
#pragma warning disable 0169
		static Delegate GetGetSimpleStatistics_FHandler ()
		{
			if (cb_getSimpleStatistics_F == null)
				cb_getSimpleStatistics_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_GetSimpleStatistics_F);
			return cb_getSimpleStatistics_F;
		}

		static IntPtr n_GetSimpleStatistics_F (IntPtr jnienv, IntPtr native__this, float valueToExclude)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards valueToExclude unchanged to the managed GetSimpleStatistics, which may be
			// an override, and hands the result back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetSimpleStatistics (valueToExclude));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterData']/method[@name='getSimpleStatistics' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("getSimpleStatistics", "(F)Lorg/apache/commons/imaging/formats/tiff/TiffRasterStatistics;", "GetGetSimpleStatistics_FHandler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics GetSimpleStatistics (float valueToExclude)
		{
			const string __id = "getSimpleStatistics.(F)Lorg/apache/commons/imaging/formats/tiff/TiffRasterStatistics;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (valueToExclude);
			// Unlike the SimpleStatistics property, this overload sends one float argument,
			// matching the "(F)…TiffRasterStatistics;" signature, to the Java getSimpleStatistics.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getValue_II;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type spells out the native shape: PP for the JNI environment and this
		/// pointers, II for the two int coordinates, and F after the underscore for the float
		/// result, matching n_GetValue_II.
		/// </summary>
		static Delegate GetGetValue_IIHandler ()
		{
			if (cb_getValue_II == null)
				cb_getValue_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_F) n_GetValue_II);
			return cb_getValue_II;
		}

		static float n_GetValue_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetValue (x, y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterData']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getValue", "(II)F", "GetGetValue_IIHandler")]
		public virtual unsafe float GetValue (int x, int y)
		{
			const string __id = "getValue.(II)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			// x fills slot 0 and y fills slot 1, matching "(II)F"; GetValue(3, 1) therefore passes
			// x = 3 and y = 1 to Java getValue and returns its float.
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
		}

		static Delegate cb_setValue_IIF;
#pragma warning disable 0169
		static Delegate GetSetValue_IIFHandler ()
		{
			if (cb_setValue_IIF == null)
				cb_setValue_IIF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIF_V) n_SetValue_IIF);
			return cb_setValue_IIF;
		}

		/// <summary>
		/// Void callback: Java setValue on an overriding managed object runs the managed SetValue
		/// with the same x, y and value.
		/// </summary>
		static void n_SetValue_IIF (IntPtr jnienv, IntPtr native__this, int x, int y, float value)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (x, y, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterData']/method[@name='setValue' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register ("setValue", "(IIF)V", "GetSetValue_IIFHandler")]
		public virtual unsafe void SetValue (int x, int y, float value)
		{
			const string __id = "setValue.(IIF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (value);
			// Uses the void invoke because "(IIF)V" returns nothing; the three slots carry x, y
			// and the float to store.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
