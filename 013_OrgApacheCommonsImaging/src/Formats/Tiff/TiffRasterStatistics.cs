/*
 * Gives .NET code read access to the Java TiffRasterStatistics object: sample and null counts,
 * minimum, mean and maximum values, the excluded value, and whether an excluded value is set. The
 * class has no public constructor, so each instance wraps a Java object that already exists, such
 * as the one TiffRasterData.SimpleStatistics or GetSimpleStatistics returns. Each property getter
 * calls the Java getter through _members with a "name.signature" id. The paired static n_ methods
 * and cached handler delegates let Java calls reach managed overrides of those virtual properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterStatistics']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffRasterStatistics", DoNotGenerateAcw=true)]
	public partial class TiffRasterStatistics : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI lookup table for the Java TiffRasterStatistics class; every property getter
		/// and class_ref resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffRasterStatistics", typeof (TiffRasterStatistics));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only constructor: it wraps a Java reference handed over by the runtime, for example
		/// through GetObject with TransferLocalRef in TiffRasterData, where this wrapper takes over
		/// the local reference.
		/// </summary>
		protected TiffRasterStatistics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getCountOfNulls;
#pragma warning disable 0169
		/// <summary>
		/// Each handler follows the same pattern: the cb_ field stays null until the runtime first
		/// asks for the delegate by the name given in Register, and that delegate is reused
		/// afterwards.
		/// </summary>
		static Delegate GetGetCountOfNullsHandler ()
		{
			if (cb_getCountOfNulls == null)
				cb_getCountOfNulls = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCountOfNulls);
			return cb_getCountOfNulls;
		}

		static int n_GetCountOfNulls (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the incoming this reference still belongs to the JNI caller;
			// the n_ methods below follow the same pattern and only forward a property read.
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CountOfNulls;
		}
#pragma warning restore 0169

		static Delegate cb_getCountOfSamples;
#pragma warning disable 0169
		static Delegate GetGetCountOfSamplesHandler ()
		{
			if (cb_getCountOfSamples == null)
				cb_getCountOfSamples = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCountOfSamples);
			return cb_getCountOfSamples;
		}

		static int n_GetCountOfSamples (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CountOfSamples;
		}
#pragma warning restore 0169

		static Delegate cb_getExcludedValue;
#pragma warning disable 0169
		static Delegate GetGetExcludedValueHandler ()
		{
			if (cb_getExcludedValue == null)
				cb_getExcludedValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetExcludedValue);
			return cb_getExcludedValue;
		}

		static float n_GetExcludedValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExcludedValue;
		}
#pragma warning restore 0169

		static Delegate cb_isAnExcludedValueSet;
#pragma warning disable 0169
		/// <summary>
		/// The Z in _JniMarshal_PP_Z is the JNI code for boolean, so the native entry point returns
		/// a bool and takes only the environment and this pointers.
		/// </summary>
		static Delegate GetIsAnExcludedValueSetHandler ()
		{
			if (cb_isAnExcludedValueSet == null)
				cb_isAnExcludedValueSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAnExcludedValueSet);
			return cb_isAnExcludedValueSet;
		}

		static bool n_IsAnExcludedValueSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnExcludedValueSet;
		}
#pragma warning restore 0169

		static Delegate cb_getMaxValue;
#pragma warning disable 0169
		static Delegate GetGetMaxValueHandler ()
		{
			if (cb_getMaxValue == null)
				cb_getMaxValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxValue);
			return cb_getMaxValue;
		}

		static float n_GetMaxValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxValue;
		}
#pragma warning restore 0169

		static Delegate cb_getMeanValue;
#pragma warning disable 0169
		static Delegate GetGetMeanValueHandler ()
		{
			if (cb_getMeanValue == null)
				cb_getMeanValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMeanValue);
			return cb_getMeanValue;
		}

		static float n_GetMeanValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MeanValue;
		}
#pragma warning restore 0169

		static Delegate cb_getMinValue;
#pragma warning disable 0169
		static Delegate GetGetMinValueHandler ()
		{
			if (cb_getMinValue == null)
				cb_getMinValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMinValue);
			return cb_getMinValue;
		}

		static float n_GetMinValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffRasterStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinValue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterStatistics']/method[@name='getCountOfNulls' and count(parameter)=0]"
		public virtual unsafe int CountOfNulls {
			// Register ties the getter to Java getCountOfNulls with "()I" (no arguments, int
			// result) and names GetGetCountOfNullsHandler for calls coming back from Java.
			[Register ("getCountOfNulls", "()I", "GetGetCountOfNullsHandler")]
			get {
				const string __id = "getCountOfNulls.()I";
				// A null args pointer is passed because the signature takes no parameters.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterStatistics']/method[@name='getCountOfSamples' and count(parameter)=0]"
		public virtual unsafe int CountOfSamples {
			[Register ("getCountOfSamples", "()I", "GetGetCountOfSamplesHandler")]
			get {
				const string __id = "getCountOfSamples.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterStatistics']/method[@name='getExcludedValue' and count(parameter)=0]"
		public virtual unsafe float ExcludedValue {
			[Register ("getExcludedValue", "()F", "GetGetExcludedValueHandler")]
			get {
				const string __id = "getExcludedValue.()F";
				// "()F" gives a float result, so the single-precision invoke is used.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterStatistics']/method[@name='isAnExcludedValueSet' and count(parameter)=0]"
		public virtual unsafe bool IsAnExcludedValueSet {
			[Register ("isAnExcludedValueSet", "()Z", "GetIsAnExcludedValueSetHandler")]
			get {
				const string __id = "isAnExcludedValueSet.()Z";
				// The Java method name keeps its "is" prefix; "()Z" maps to the boolean invoke.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterStatistics']/method[@name='getMaxValue' and count(parameter)=0]"
		public virtual unsafe float MaxValue {
			[Register ("getMaxValue", "()F", "GetGetMaxValueHandler")]
			get {
				const string __id = "getMaxValue.()F";
				// Same float pattern as ExcludedValue, reaching Java getMaxValue.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterStatistics']/method[@name='getMeanValue' and count(parameter)=0]"
		public virtual unsafe float MeanValue {
			[Register ("getMeanValue", "()F", "GetGetMeanValueHandler")]
			get {
				const string __id = "getMeanValue.()F";
				// Float result from Java getMeanValue, read the same way as the maximum and
				// minimum values.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffRasterStatistics']/method[@name='getMinValue' and count(parameter)=0]"
		public virtual unsafe float MinValue {
			[Register ("getMinValue", "()F", "GetGetMinValueHandler")]
			get {
				const string __id = "getMinValue.()F";
				// Float result from Java getMinValue; with the mean and maximum getters it covers
				// the range reported by the statistics object.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}
	}
}
