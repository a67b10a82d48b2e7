/*
 * Exposes a Java image-quality result object to managed code, so callers can read its integer
 * scores and its point and int arrays through JNI and set the values back. Every public member
 * calls its Java method through the shared _members table, keyed by a "name.signature" string.
 * Each member is paired with a static connector and an n_ callback. The connector builds its
 * marshalling delegate once, caches it in a cb_ field, and lets Java calls reach a managed
 * subclass that overrides the member. Arrays are copied between Java and managed memory on each
 * call. Setters return a ScienceIqaResults, so calls can be chained.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Analyzer {
	/// <summary>
	/// <para>Class to report the results of the image quality assessment. Use the function reading the particular output to get the desired variable. This SDK also generates legacy results that are mapped from the RIQA results, the user can customize the behavior of this legacy result using ScienceIqaResults.</para>
	/// </summary>
	/// <java-name>com/brivomex/misnap/analyzer/ScienceIqaResults</java-name>
	[Register ("com/brivomex/misnap/analyzer/ScienceIqaResults", DoNotGenerateAcw = true)]
	public class ScienceIqaResults : global::Java.Lang.Object {

		/// <summary>
		/// Binds the Java class name to this managed type. Every call below looks up its Java
		/// method here by a "name.signature" key, so a key that does not exactly match the Java
		/// method fails when that member is first used. Because the table is static, all instances
		/// share one lookup cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/analyzer/ScienceIqaResults", typeof (ScienceIqaResults));

		/// <summary>
		/// Holds the delegate that JNI invokes when Java calls getAreaRatio on a managed subclass.
		/// It stays null until GetGetAreaRatioHandler first runs. The static field then keeps the
		/// delegate alive while native code can call it.
		/// </summary>
		static Delegate cb_getAreaRatio;
		static Delegate cb_getBrightness;
		static Delegate cb_getContrastConfidence;
		static Delegate cb_getFourCornerConfidence;
		static Delegate cb_getHorizontalFill;
		static Delegate cb_getMicrConfidence;
		static Delegate cb_getNoGlareConfidence;
		static Delegate cb_getPadding;
		static Delegate cb_getRotationAngle;
		static Delegate cb_getSharpness;
		static Delegate cb_getSkewAngle;
		static Delegate cb_getSolidBackgroundConfidence;
		/// <summary>
		/// The array-getter delegates use the _JniMarshal_PP_L shape: they take the env and this,
		/// and return a reference to a new Java array.
		/// </summary>
		static Delegate cb_getDocumentBoundingBox;
		static Delegate cb_getFourCorners;
		static Delegate cb_getGlareBoundingBox;
		/// <summary>
		/// These three delegates serve methods returning Java int[][]. cb_getLegacyIqaScores serves
		/// a flat int[].
		/// </summary>
		static Delegate cb_getLegacyBoundingBox;
		static Delegate cb_getLegacyFourCorners;
		static Delegate cb_getLegacyGlareBox;
		static Delegate cb_getLegacyIqaScores;
		/// <summary>
		/// Each setter delegate takes an int after the env and this, and returns an object
		/// reference. Each one is filled lazily by its own connector, like the getters.
		/// </summary>
		static Delegate cb_setAreaRatio_I;
		static Delegate cb_setBrightness_I;
		static Delegate cb_setContrastConfidence_I;
		/// <summary>
		/// Array setters take a Point[] reference as their third argument. Their callbacks copy
		/// that array both ways around the managed call.
		/// </summary>
		static Delegate cb_setDocumentBoundingBox_arrayLandroid_graphics_Point_;
		static Delegate cb_setFourCornerConfidence_I;
		static Delegate cb_setFourCorners_arrayLandroid_graphics_Point_;
		static Delegate cb_setGlareBoundingBox_arrayLandroid_graphics_Point_;
		static Delegate cb_setHorizontalFill_I;
		static Delegate cb_setMicrConfidence_I;
		static Delegate cb_setNoGlareConfidence_I;
		static Delegate cb_setPadding_I;
		static Delegate cb_setRotationAngle_I;
		static Delegate cb_setSharpness_I;
		static Delegate cb_setSkewAngle_I;
		static Delegate cb_setSolidBackgroundConfidence_I;

		/// <summary>
		/// Returns the Java class handle held by the shared peer members, not a new reference, so
		/// callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery the same static member table, so base-class
		/// calls and the calls in this class share one cache.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type where dispatch
		/// switches. A derived managed type calls these Java methods non-virtually on this class,
		/// which keeps an override that calls base from looping back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this managed type from the peer members. The runtime compares it with an
		/// instance's actual type to choose virtual or non-virtual invocation.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a setter call.
		/// The transfer value says whether this wrapper takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected ScienceIqaResults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The "()V" signature ties this constructor to the Java no-argument constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ScienceIqaResults () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object and the runtime is
			// attaching this managed peer to it. Creating another Java object here would leave two
			// objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass create an instance of its own Java
			// counterpart rather than of the base class. The null argument list matches "()V".
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper own the local reference from the create step.
			// The handle must be set before FinishCreateInstance runs, so that the constructor
			// completes on the object this wrapper tracks.
			SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature. After this the Java object is
			// fully built and bound to this instance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Connector named in the Register attribute on AreaRatio. The runtime calls it while
		/// registering native methods for a managed subclass that overrides the property.
		/// </summary>
		static Delegate GetGetAreaRatioHandler ()
		{
			// The delegate is created only while the field is null; every later registration
			// reuses it.
			if (cb_getAreaRatio == null)
				cb_getAreaRatio = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetAreaRatio));
			return cb_getAreaRatio;
		}

		/// <summary>
		/// Runs when Java calls getAreaRatio on a managed subclass. It finds the managed peer for
		/// the Java this and reads the virtual property, so the subclass override supplies the
		/// number.
		/// </summary>
		static int n_GetAreaRatio (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller for the
			// duration of the call, and the lookup must not release it.
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a plain int, with no conversion.
			return __this.AreaRatio;
		}

		/// <summary>
		/// <para>Callback for reporting the ratio of area of the document to the image size.</para>
		/// </summary>
		/// <returns>
		/// <para>the area ratio of the document x 100</para>
		/// </returns>
		/// <java-name>getAreaRatio</java-name>
		public virtual unsafe int AreaRatio {
			// The third Register argument names the connector above, which ties Java overrides of
			// getAreaRatio to this getter.
			[Register ("getAreaRatio", "()I", "GetGetAreaRatioHandler")]
			get {
				// Calls the Java getter by name and signature. The null argument pointer means no
				// arguments. The value is the ratio times 100: a document covering a quarter of
				// the frame reads 25.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAreaRatio.()I", this, null);
			}
		}

		/// <summary>
		/// Connector for Brightness, using the same cache-on-first-use pattern with an
		/// int-returning marshal shape.
		/// </summary>
		static Delegate GetGetBrightnessHandler ()
		{
			if (cb_getBrightness == null)
				cb_getBrightness = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetBrightness));
			return cb_getBrightness;
		}

		/// <summary>
		/// Callback for a Java getBrightness call on a managed subclass. It resolves the peer
		/// without taking the reference and returns the overriding property's value.
		/// </summary>
		static int n_GetBrightness (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Brightness;
		}

		/// <summary>
		/// <para>Callback for reporting the brightness of the background around the document. The imaging recommendation requires a bright background. A noisy background can lead to false recognition of glare, holograms, or other content that is actually part of the background.</para>
		/// </summary>
		/// <returns>
		/// <para>The index of the brightness of the image. This number can range from 0 to 100. The better the brightness, the larger the number.</para>
		/// </returns>
		/// <java-name>getBrightness</java-name>
		public virtual unsafe int Brightness {
			[Register ("getBrightness", "()I", "GetGetBrightnessHandler")]
			get {
				// The int crosses JNI unchanged. A Java value of 85 reads as 85, and the managed
				// side does no clamping to 0..100.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBrightness.()I", this, null);
			}
		}

		/// <summary>
		/// Connector for ContrastConfidence. The delegate is created once and then returned from
		/// the cache.
		/// </summary>
		static Delegate GetGetContrastConfidenceHandler ()
		{
			if (cb_getContrastConfidence == null)
				cb_getContrastConfidence = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetContrastConfidence));
			return cb_getContrastConfidence;
		}

		/// <summary>
		/// Java-to-managed path for getContrastConfidence. The value comes from the virtual
		/// property, so a subclass override wins.
		/// </summary>
		static int n_GetContrastConfidence (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContrastConfidence;
		}

		/// <summary>
		/// <para>Callback for reporting the contrast of the document abount the background. The imaging recommendation requires a good contrast. The document and its content should be distinguishable from the background.</para>
		/// </summary>
		/// <java-name>getContrastConfidence</java-name>
		public virtual unsafe int ContrastConfidence {
			[Register ("getContrastConfidence", "()I", "GetGetContrastConfidenceHandler")]
			get {
				// No scaling is applied on this side, so the number means whatever the Java method
				// returns.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getContrastConfidence.()I", this, null);
			}
		}

		/// <summary>
		/// Connector for FourCornerConfidence, cached in cb_getFourCornerConfidence after the first
		/// call.
		/// </summary>
		static Delegate GetGetFourCornerConfidenceHandler ()
		{
			if (cb_getFourCornerConfidence == null)
				cb_getFourCornerConfidence = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetFourCornerConfidence));
			return cb_getFourCornerConfidence;
		}

		/// <summary>
		/// Lets a Java call to getFourCornerConfidence reach a managed override. The Java caller
		/// keeps ownership of this.
		/// </summary>
		static int n_GetFourCornerConfidence (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FourCornerConfidence;
		}

		/// <summary>
		/// <para>Callback for reporting the confidence of the four corners</para>
		/// </summary>
		/// <returns>
		/// <para>percent confidence from 0-100</para>
		/// </returns>
		/// <java-name>getFourCornerConfidence</java-name>
		public virtual unsafe int FourCornerConfidence {
			[Register ("getFourCornerConfidence", "()I", "GetGetFourCornerConfidenceHandler")]
			get {
				// The value is returned as-is. For example, a Java score of 0 means no corner
				// confidence and reaches managed code as 0.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFourCornerConfidence.()I", this, null);
			}
		}

		/// <summary>
		/// Connector for HorizontalFill, following the same lazy delegate pattern as the other int
		/// getters.
		/// </summary>
		static Delegate GetGetHorizontalFillHandler ()
		{
			if (cb_getHorizontalFill == null)
				cb_getHorizontalFill = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHorizontalFill));
			return cb_getHorizontalFill;
		}

		/// <summary>
		/// Routes a Java getHorizontalFill call into the managed property, so an override can
		/// supply its own value.
		/// </summary>
		static int n_GetHorizontalFill (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HorizontalFill;
		}

		/// <summary>
		/// <para>Callback for reporting the position of the detected document within the image</para>
		/// </summary>
		/// <java-name>getHorizontalFill</java-name>
		public virtual unsafe int HorizontalFill {
			[Register ("getHorizontalFill", "()I", "GetGetHorizontalFillHandler")]
			get {
				// The int passes through JNI unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getHorizontalFill.()I", this, null);
			}
		}

		/// <summary>
		/// Connector for MicrConfidence. Its delegate is cached in cb_getMicrConfidence.
		/// </summary>
		static Delegate GetGetMicrConfidenceHandler ()
		{
			if (cb_getMicrConfidence == null)
				cb_getMicrConfidence = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetMicrConfidence));
			return cb_getMicrConfidence;
		}

		/// <summary>
		/// Java-side entry for getMicrConfidence on a managed subclass. It returns the overriding
		/// property's int.
		/// </summary>
		static int n_GetMicrConfidence (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MicrConfidence;
		}

		/// <summary>
		/// <para>Callback for reporting confidence the full MICR line is detected</para>
		/// </summary>
		/// <returns>
		/// <para>the confidence from 0 to 100</para>
		/// </returns>
		/// <java-name>getMicrConfidence</java-name>
		public virtual unsafe int MicrConfidence {
			[Register ("getMicrConfidence", "()I", "GetGetMicrConfidenceHandler")]
			get {
				// The 0 to 100 range is set by the Java method. This side passes the int through
				// without checking it.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMicrConfidence.()I", this, null);
			}
		}

		/// <summary>
		/// Connector for NoGlareConfidence, built once and reused.
		/// </summary>
		static Delegate GetGetNoGlareConfidenceHandler ()
		{
			if (cb_getNoGlareConfidence == null)
				cb_getNoGlareConfidence = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetNoGlareConfidence));
			return cb_getNoGlareConfidence;
		}

		/// <summary>
		/// Lets Java's getNoGlareConfidence reach a managed override, resolving the peer without
		/// taking the caller's reference.
		/// </summary>
		static int n_GetNoGlareConfidence (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NoGlareConfidence;
		}

		/// <summary>
		/// <para>Callback for reporting whether a glare is present around the document. The imaging recommendation requires no glare over the document. Glare can make it difficult to accurately assess and count the transitions as the levels of Black and White will be blurred. Glares can lead to failure to detect the document altogether which can in turn lead to other IQA errors.</para>
		/// </summary>
		/// <returns>
		/// <para>confidence value if glare around the document is identified, 0 otherwise. Score ranges from 0 to 100</para>
		/// </returns>
		/// <java-name>getNoGlareConfidence</java-name>
		public virtual unsafe int NoGlareConfidence {
			[Register ("getNoGlareConfidence", "()I", "GetGetNoGlareConfidenceHandler")]
			get {
				// A result of 0 comes through as 0, so managed code sees the same "no glare
				// identified" value that Java reports.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getNoGlareConfidence.()I", this, null);
			}
		}

		/// <summary>
		/// Connector for Padding, cached after first use.
		/// </summary>
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetPadding));
			return cb_getPadding;
		}

		/// <summary>
		/// Entry point for a Java getPadding call on a managed subclass. It returns the property's
		/// value.
		/// </summary>
		static int n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Padding;
		}

		/// <summary>
		/// <para>Callback for reporting the size of padding around the document. The imaging recommendation requires good padding around the document. Sufficient padding allows determination of contrast and no cut-off of the edges of the document. Documents too close to the boundary may also result in failure to detect the document altogether and cause other IQA errors.</para>
		/// </summary>
		/// <returns>
		/// <para>the index of the sufficiency of the padding around the document. This number can range from 0 to 100. The better the padding, the larger the number.</para>
		/// </returns>
		/// <java-name>getPadding</java-name>
		public virtual unsafe int Padding {
			[Register ("getPadding", "()I", "GetGetPaddingHandler")]
			get {
				// The returned index is not changed on the managed side. A Java value of 60 reads
				// as 60.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPadding.()I", this, null);
			}
		}

		/// <summary>
		/// Connector for RotationAngle, using the shared lazy delegate pattern.
		/// </summary>
		static Delegate GetGetRotationAngleHandler ()
		{
			if (cb_getRotationAngle == null)
				cb_getRotationAngle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetRotationAngle));
			return cb_getRotationAngle;
		}

		/// <summary>
		/// Routes Java's getRotationAngle into the managed property so an override can answer.
		/// </summary>
		static int n_GetRotationAngle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RotationAngle;
		}

		/// <summary>
		/// <para>Callback for reporting the angle of rotation of the document</para>
		/// </summary>
		/// <java-name>getRotationAngle</java-name>
		public virtual unsafe int RotationAngle {
			[Register ("getRotationAngle", "()I", "GetGetRotationAngleHandler")]
			get {
				// The angle is an int. Any sign or unit is whatever the Java method uses, because
				// nothing here converts it.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRotationAngle.()I", this, null);
			}
		}

		/// <summary>
		/// Connector for Sharpness, cached in cb_getSharpness.
		/// </summary>
		static Delegate GetGetSharpnessHandler ()
		{
			if (cb_getSharpness == null)
				cb_getSharpness = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetSharpness));
			return cb_getSharpness;
		}

		/// <summary>
		/// Java-to-managed callback for getSharpness. The overriding property supplies the value.
		/// </summary>
		static int n_GetSharpness (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Sharpness;
		}

		/// <summary>
		/// <para>Callback for reporting the sharpness of the image.</para>
		/// </summary>
		/// <returns>
		/// <para>the index of the sharpness of the document. This number can range from 0 to 100. The better the sharpness, the larger the number.</para>
		/// </returns>
		/// <java-name>getSharpness</java-name>
		public virtual unsafe int Sharpness {
			[Register ("getSharpness", "()I", "GetGetSharpnessHandler")]
			get {
				// The sharpness index crosses JNI unchanged, so a higher Java value stays higher
				// here.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSharpness.()I", this, null);
			}
		}

		/// <summary>
		/// Connector for SkewAngle, built once and reused.
		/// </summary>
		static Delegate GetGetSkewAngleHandler ()
		{
			if (cb_getSkewAngle == null)
				cb_getSkewAngle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetSkewAngle));
			return cb_getSkewAngle;
		}

		/// <summary>
		/// Lets a Java getSkewAngle call reach a managed override, leaving the Java this reference
		/// with its caller.
		/// </summary>
		static int n_GetSkewAngle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SkewAngle;
		}

		/// <summary>
		/// <para>Callback for reporting the alignment of the document in the Y axis</para>
		/// </summary>
		/// <java-name>getSkewAngle</java-name>
		public virtual unsafe int SkewAngle {
			[Register ("getSkewAngle", "()I", "GetGetSkewAngleHandler")]
			get {
				// The angle passes through as an int with no unit conversion.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSkewAngle.()I", this, null);
			}
		}

		/// <summary>
		/// Connector for SolidBackgroundConfidence. It is the last of the int getter connectors.
		/// </summary>
		static Delegate GetGetSolidBackgroundConfidenceHandler ()
		{
			if (cb_getSolidBackgroundConfidence == null)
				cb_getSolidBackgroundConfidence = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetSolidBackgroundConfidence));
			return cb_getSolidBackgroundConfidence;
		}

		/// <summary>
		/// Entry point for Java's getSolidBackgroundConfidence on a managed subclass. It returns
		/// the overriding property's value.
		/// </summary>
		static int n_GetSolidBackgroundConfidence (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SolidBackgroundConfidence;
		}

		/// <summary>
		/// <para>Callback for reporting confidence that image has a solid background</para>
		/// </summary>
		/// <returns>
		/// <para>the confidence from 0 to 100</para>
		/// </returns>
		/// <java-name>getSolidBackgroundConfidence</java-name>
		public virtual unsafe int SolidBackgroundConfidence {
			[Register ("getSolidBackgroundConfidence", "()I", "GetGetSolidBackgroundConfidenceHandler")]
			get {
				// The 0 to 100 confidence is returned exactly as Java reports it.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSolidBackgroundConfidence.()I", this, null);
			}
		}

		/// <summary>
		/// Connector for GetDocumentBoundingBox. It uses an object-returning marshal shape because
		/// the result is a Java array.
		/// </summary>
		static Delegate GetGetDocumentBoundingBoxHandler ()
		{
			if (cb_getDocumentBoundingBox == null)
				cb_getDocumentBoundingBox = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDocumentBoundingBox));
			return cb_getDocumentBoundingBox;
		}

		/// <summary>
		/// Calls the managed override, then builds a new Java Point array from its result and
		/// returns that local reference to the Java caller.
		/// </summary>
		static IntPtr n_GetDocumentBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<global::Android.Graphics.Point> (__this.GetDocumentBoundingBox ());
		}

		/// <summary>
		/// <para>Callback for reporting the bounding box of the detected document. Four points define the bounding box as explained below.</para>
		/// </summary>
		/// <returns>
		/// <para>p0 is the left point of the bounding box, p1 is the top point, p2 is the right point, and p3 is the bottom point.</para>
		/// </returns>
		/// <java-name>getDocumentBoundingBox</java-name>
		[Register ("getDocumentBoundingBox", "()[Landroid/graphics/Point;", "GetGetDocumentBoundingBoxHandler")]
		public virtual unsafe global::Android.Graphics.Point[] GetDocumentBoundingBox ()
		{
			// The Java method hands back a local reference to a Point array.
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDocumentBoundingBox.()[Landroid/graphics/Point;", this, null);
			// GetArray copies the elements into a new managed array and, because of
			// TransferLocalRef, releases the local reference. Replacing an entry in the returned
			// array does not change the Java array. Under the documented order, index 1 is the top
			// point and index 3 is the bottom.
			return (global::Android.Graphics.Point[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
		}

		/// <summary>
		/// Connector for GetFourCorners, cached after first use.
		/// </summary>
		static Delegate GetGetFourCornersHandler ()
		{
			if (cb_getFourCorners == null)
				cb_getFourCorners = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFourCorners));
			return cb_getFourCorners;
		}

		/// <summary>
		/// Runs when Java calls getFourCorners on a managed subclass. The managed Point array from
		/// the override is turned into a new Java array.
		/// </summary>
		static IntPtr n_GetFourCorners (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<global::Android.Graphics.Point> (__this.GetFourCorners ());
		}

		/// <summary>
		/// <para>Callback for reporting the four corners of the detected document.  Each corner is represented by a Point with an x-coordinate and a y-coordinate.  Origin (0,0) is always the top-left corner, with x increasing along the width and y increasing along the length of the document.</para>
		/// </summary>
		/// <returns>
		/// <para>The index order of the four corners are as follows: top-left, top-right, bottom-right, bottom-left</para>
		/// </returns>
		/// <java-name>getFourCorners</java-name>
		[Register ("getFourCorners", "()[Landroid/graphics/Point;", "GetGetFourCornersHandler")]
		public virtual unsafe global::Android.Graphics.Point[] GetFourCorners ()
		{
			// Fetches the corner array as a local reference to be converted below.
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFourCorners.()[Landroid/graphics/Point;", this, null);
			// The managed result keeps the Java element order. For a document that is not rotated,
			// element 0 has the smallest x and y, and element 2 the largest.
			return (global::Android.Graphics.Point[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
		}

		/// <summary>
		/// Connector for GetGlareBoundingBox, using the same object-returning delegate shape as the
		/// other Point array getters.
		/// </summary>
		static Delegate GetGetGlareBoundingBoxHandler ()
		{
			if (cb_getGlareBoundingBox == null)
				cb_getGlareBoundingBox = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGlareBoundingBox));
			return cb_getGlareBoundingBox;
		}

		/// <summary>
		/// Converts the managed override's glare box into a new Java Point array for the caller.
		/// </summary>
		static IntPtr n_GetGlareBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<global::Android.Graphics.Point> (__this.GetGlareBoundingBox ());
		}

		/// <summary>
		/// <para>Callback for reporting the bounding box of the detected glare.</para>
		/// </summary>
		/// <java-name>getGlareBoundingBox</java-name>
		[Register ("getGlareBoundingBox", "()[Landroid/graphics/Point;", "GetGetGlareBoundingBoxHandler")]
		public virtual unsafe global::Android.Graphics.Point[] GetGlareBoundingBox ()
		{
			// Retrieves the glare box array reference from Java.
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGlareBoundingBox.()[Landroid/graphics/Point;", this, null);
			// The array is copied into managed memory and the local reference is released. How
			// many points it holds is whatever Java returns.
			return (global::Android.Graphics.Point[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
		}

		/// <summary>
		/// Connector for GetLegacyBoundingBox. Its result is a two-level int array.
		/// </summary>
		static Delegate GetGetLegacyBoundingBoxHandler ()
		{
			if (cb_getLegacyBoundingBox == null)
				cb_getLegacyBoundingBox = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLegacyBoundingBox));
			return cb_getLegacyBoundingBox;
		}

		/// <summary>
		/// NewArray&lt;int[]&gt; builds a Java int[][] from the managed jagged array returned by
		/// the override.
		/// </summary>
		static IntPtr n_GetLegacyBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each managed row becomes one Java int[] inside the outer array.
			return JNIEnv.NewArray<int[]> (__this.GetLegacyBoundingBox ());
		}

		/// <summary>
		/// <para>Callback for reporting the bounding box of the detected document.</para>
		/// </summary>
		/// <returns>
		/// <para>double array return {{width(int),height(int)}, {left(int),top(int)}, {right(int),top(int)}, {right(int),bottom(int)}, {left(int),bottom(int)}}</para>
		/// </returns>
		/// <java-name>getLegacyBoundingBox</java-name>
		[Register ("getLegacyBoundingBox", "()[[I", "GetGetLegacyBoundingBoxHandler")]
		public virtual unsafe int[][] GetLegacyBoundingBox ()
		{
			// The signature "()[[I" declares a Java array of int arrays.
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLegacyBoundingBox.()[[I", this, null);
			// Passing typeof(int[]) as the element type makes GetArray build a jagged int[][], one
			// managed row per Java inner array. Under the documented layout, result[2][0] is the
			// right edge and result[3][1] the bottom edge.
			return (int[][]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
		}

		/// <summary>
		/// Connector for GetLegacyFourCorners, cached in its own delegate field.
		/// </summary>
		static Delegate GetGetLegacyFourCornersHandler ()
		{
			if (cb_getLegacyFourCorners == null)
				cb_getLegacyFourCorners = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLegacyFourCorners));
			return cb_getLegacyFourCorners;
		}

		/// <summary>
		/// Turns the override's jagged int array into a Java int[][] for the caller.
		/// </summary>
		static IntPtr n_GetLegacyFourCorners (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<int[]> (__this.GetLegacyFourCorners ());
		}

		/// <summary>
		/// <para>Callback for reporting the four corners of the detected document. Four points are generated around the detected document, one at each corner.</para>
		/// </summary>
		/// <java-name>getLegacyFourCorners</java-name>
		[Register ("getLegacyFourCorners", "()[[I", "GetGetLegacyFourCornersHandler")]
		public virtual unsafe int[][] GetLegacyFourCorners ()
		{
			// Fetches the legacy corner data as a Java int[][] reference.
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLegacyFourCorners.()[[I", this, null);
			// Copied row by row into managed arrays, and the local reference is released. Row
			// lengths are whatever Java produced.
			return (int[][]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
		}

		/// <summary>
		/// Connector for GetLegacyGlareBox, with the same shape as the other int[][] getters.
		/// </summary>
		static Delegate GetGetLegacyGlareBoxHandler ()
		{
			if (cb_getLegacyGlareBox == null)
				cb_getLegacyGlareBox = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLegacyGlareBox));
			return cb_getLegacyGlareBox;
		}

		/// <summary>
		/// Builds a Java int[][] from the managed glare box returned by the override.
		/// </summary>
		static IntPtr n_GetLegacyGlareBox (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<int[]> (__this.GetLegacyGlareBox ());
		}

		/// <summary>
		/// <para>Callback for reporting the bounding box of the detected glare.</para>
		/// </summary>
		/// <java-name>getLegacyGlareBox</java-name>
		[Register ("getLegacyGlareBox", "()[[I", "GetGetLegacyGlareBoxHandler")]
		public virtual unsafe int[][] GetLegacyGlareBox ()
		{
			// Retrieves the legacy glare box as a reference to a Java array of int arrays.
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLegacyGlareBox.()[[I", this, null);
			// Converted into a jagged managed array. The Java reference is released afterwards.
			return (int[][]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (int[]));
		}

		/// <summary>
		/// Connector for GetLegacyIqaScores, whose result is a flat int array.
		/// </summary>
		static Delegate GetGetLegacyIqaScoresHandler ()
		{
			if (cb_getLegacyIqaScores == null)
				cb_getLegacyIqaScores = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLegacyIqaScores));
			return cb_getLegacyIqaScores;
		}

		/// <summary>
		/// The non-generic NewArray overload is used for the flat int[] returned by the override.
		/// </summary>
		static IntPtr n_GetLegacyIqaScores (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetLegacyIqaScores ());
		}

		/// <summary>
		/// <para>Callback for reporting the quality of the image. To generate these results, this function derives subscores from the RIQA callbacks. This function is available to support clients that invested heavily in the MiSnap legacy scoring. Clients are encourages to use the RIQA callbacks instead.</para>
		/// </summary>
		/// <java-name>getLegacyIqaScores</java-name>
		[Register ("getLegacyIqaScores", "()[I", "GetGetLegacyIqaScoresHandler")]
		public virtual unsafe int[] GetLegacyIqaScores ()
		{
			// Java returns a single-level int array, matching the "()[I" signature.
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLegacyIqaScores.()[I", this, null);
			// The element type int yields an int[] copy. Which score sits at which index is set by
			// the Java method, not here.
			return (int[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Connector for SetAreaRatio. _JniMarshal_PPI_L takes the int argument and returns an
		/// object reference.
		/// </summary>
		static Delegate GetSetAreaRatio_IHandler ()
		{
			if (cb_setAreaRatio_I == null)
				cb_setAreaRatio_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetAreaRatio_I));
			return cb_setAreaRatio_I;
		}

		/// <summary>
		/// Runs when Java calls setAreaRatio on a managed subclass. It forwards the int to the
		/// managed override.
		/// </summary>
		static IntPtr n_SetAreaRatio_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the override's returned wrapper into a new local reference
			// for Java. A null return becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.SetAreaRatio (p0));
		}

		/// <summary>
		/// <para>set method of int areaRatio</para>
		/// </summary>
		/// <java-name>setAreaRatio</java-name>
		[Register ("setAreaRatio", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetAreaRatio_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetAreaRatio (int p0)
		{
			// A one-slot argument buffer on the stack holds the int. It only has to live through
			// the JNI call below, so no heap array is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAreaRatio.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
			// Maps the Java setter's returned object to its managed peer. When Java returns the
			// receiver, GetObject yields this same wrapper, so SetBrightness(80).SetPadding(60)
			// acts on one object.
			return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for SetBrightness, cached like every other setter connector.
		/// </summary>
		static Delegate GetSetBrightness_IHandler ()
		{
			if (cb_setBrightness_I == null)
				cb_setBrightness_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetBrightness_I));
			return cb_setBrightness_I;
		}

		/// <summary>
		/// Forwards Java's setBrightness argument to the managed override and returns its result as
		/// a local reference.
		/// </summary>
		static IntPtr n_SetBrightness_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBrightness (p0));
		}

		/// <summary>
		/// <para>set method of int brightness</para>
		/// </summary>
		/// <java-name>setBrightness</java-name>
		[Register ("setBrightness", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetBrightness_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetBrightness (int p0)
		{
			// The buffer holds exactly one argument, matching the "(I)" part of the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setBrightness.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
			// The returned object is resolved through the peer table, so the caller gets an
			// existing wrapper when one is already bound to that Java object.
			return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for SetContrastConfidence, using the int-in, object-out marshal shape.
		/// </summary>
		static Delegate GetSetContrastConfidence_IHandler ()
		{
			if (cb_setContrastConfidence_I == null)
				cb_setContrastConfidence_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetContrastConfidence_I));
			return cb_setContrastConfidence_I;
		}

		/// <summary>
		/// Lets a Java call to setContrastConfidence reach a managed override.
		/// </summary>
		static IntPtr n_SetContrastConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetContrastConfidence (p0));
		}

		/// <summary>
		/// <para>set method of int contrastConfidence</para>
		/// </summary>
		/// <java-name>setContrastConfidence</java-name>
		[Register ("setContrastConfidence", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetContrastConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetContrastConfidence (int p0)
		{
			// The int is passed to Java unchanged. No range is enforced on this side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setContrastConfidence.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
			return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for SetDocumentBoundingBox. _JniMarshal_PPL_L takes the array reference as its
		/// third argument.
		/// </summary>
		static Delegate GetSetDocumentBoundingBox_arrayLandroid_graphics_Point_Handler ()
		{
			if (cb_setDocumentBoundingBox_arrayLandroid_graphics_Point_ == null)
				cb_setDocumentBoundingBox_arrayLandroid_graphics_Point_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetDocumentBoundingBox_arrayLandroid_graphics_Point_));
			return cb_setDocumentBoundingBox_arrayLandroid_graphics_Point_;
		}

		/// <summary>
		/// Converts the Java Point array argument for the managed override, then copies the
		/// override's array contents back into the Java array.
		/// </summary>
		static IntPtr n_SetDocumentBoundingBox_arrayLandroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference with the Java caller. A null Java array
			// gives null here, which the check below handles.
			var points = (global::Android.Graphics.Point[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Point));
			// The override runs before the copy-back, so any entries it replaces are part of what
			// gets written to Java.
			IntPtr handle = JNIEnv.ToLocalJniHandle (__this.SetDocumentBoundingBox (points));
			// Writes the managed elements back into the Java array. If an override swaps points 0
			// and 2, the Java caller sees the swap. The copy is skipped when no array was passed.
			if (points != null)
				JNIEnv.CopyArray<global::Android.Graphics.Point> (points, native_p0);
			return handle;
		}

		/// <summary>
		/// <para>set method of documentBoundingBox</para>
		/// </summary>
		/// <java-name>setDocumentBoundingBox</java-name>
		[Register ("setDocumentBoundingBox", "([Landroid/graphics/Point;)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetDocumentBoundingBox_arrayLandroid_graphics_Point_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetDocumentBoundingBox (global::Android.Graphics.Point[] p0)
		{
			// Copies the managed points into a new Java array. This method owns that local
			// reference and frees it in finally.
			IntPtr native_p0 = JNIEnv.NewArray<global::Android.Graphics.Point> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDocumentBoundingBox.([Landroid/graphics/Point;)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
				return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release run only when p0 was given. They run even if the Java call
				// throws, so the local reference is not left behind on the error path.
				if (p0 != null) {
					// Any element the Java setter replaced in its array shows up in p0 after the
					// call returns.
					JNIEnv.CopyArray<global::Android.Graphics.Point> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the copy-back into it has finished.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for SetFourCornerConfidence, built on first request.
		/// </summary>
		static Delegate GetSetFourCornerConfidence_IHandler ()
		{
			if (cb_setFourCornerConfidence_I == null)
				cb_setFourCornerConfidence_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetFourCornerConfidence_I));
			return cb_setFourCornerConfidence_I;
		}

		/// <summary>
		/// Forwards the Java int to the managed override and hands its return value back as a local
		/// reference.
		/// </summary>
		static IntPtr n_SetFourCornerConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetFourCornerConfidence (p0));
		}

		/// <summary>
		/// <para>set method of int fourCornerConfidence</para>
		/// </summary>
		/// <java-name>setFourCornerConfidence</java-name>
		[Register ("setFourCornerConfidence", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetFourCornerConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetFourCornerConfidence (int p0)
		{
			// A one-element stack buffer carries the confidence value to Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setFourCornerConfidence.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
			return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for SetFourCorners, with the same array-taking marshal shape as
		/// SetDocumentBoundingBox.
		/// </summary>
		static Delegate GetSetFourCorners_arrayLandroid_graphics_Point_Handler ()
		{
			if (cb_setFourCorners_arrayLandroid_graphics_Point_ == null)
				cb_setFourCorners_arrayLandroid_graphics_Point_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetFourCorners_arrayLandroid_graphics_Point_));
			return cb_setFourCorners_arrayLandroid_graphics_Point_;
		}

		/// <summary>
		/// Java-to-managed path for setFourCorners. It copies the array in, runs the override, and
		/// copies the elements back out.
		/// </summary>
		static IntPtr n_SetFourCorners_arrayLandroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller keeps its reference. The managed copy holds the same element order,
			// top-left first.
			var points = (global::Android.Graphics.Point[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Point));
			IntPtr handle = JNIEnv.ToLocalJniHandle (__this.SetFourCorners (points));
			// Mirrors the override's changes into the Java array only when an array was supplied.
			if (points != null)
				JNIEnv.CopyArray<global::Android.Graphics.Point> (points, native_p0);
			return handle;
		}

		/// <summary>
		/// <para>set method of fourCorners</para>
		/// </summary>
		/// <java-name>setFourCorners</java-name>
		[Register ("setFourCorners", "([Landroid/graphics/Point;)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetFourCorners_arrayLandroid_graphics_Point_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetFourCorners (global::Android.Graphics.Point[] p0)
		{
			// Creates the Java-side array from p0 for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewArray<global::Android.Graphics.Point> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setFourCorners.([Landroid/graphics/Point;)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
				return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java array's contents are copied back into p0 and its local reference
				// deleted, whether the call succeeds or throws.
				if (p0 != null) {
					JNIEnv.CopyArray<global::Android.Graphics.Point> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Prevents p0 from being collected before the copy-back completes.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for SetGlareBoundingBox, cached in its own delegate field.
		/// </summary>
		static Delegate GetSetGlareBoundingBox_arrayLandroid_graphics_Point_Handler ()
		{
			if (cb_setGlareBoundingBox_arrayLandroid_graphics_Point_ == null)
				cb_setGlareBoundingBox_arrayLandroid_graphics_Point_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetGlareBoundingBox_arrayLandroid_graphics_Point_));
			return cb_setGlareBoundingBox_arrayLandroid_graphics_Point_;
		}

		/// <summary>
		/// Lets a Java setGlareBoundingBox call reach a managed override. The Point array is copied
		/// in both directions around the call.
		/// </summary>
		static IntPtr n_SetGlareBoundingBox_arrayLandroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed view of the Java argument without releasing the caller's reference.
			var points = (global::Android.Graphics.Point[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Point));
			IntPtr handle = JNIEnv.ToLocalJniHandle (__this.SetGlareBoundingBox (points));
			// Skipped for a null argument, since no managed array was built to copy from.
			if (points != null)
				JNIEnv.CopyArray<global::Android.Graphics.Point> (points, native_p0);
			return handle;
		}

		/// <summary>
		/// <para>set method of glareBoundingBox</para>
		/// </summary>
		/// <java-name>setGlareBoundingBox</java-name>
		[Register ("setGlareBoundingBox", "([Landroid/graphics/Point;)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetGlareBoundingBox_arrayLandroid_graphics_Point_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetGlareBoundingBox (global::Android.Graphics.Point[] p0)
		{
			// The glare points are placed in a new Java array owned by this method.
			IntPtr native_p0 = JNIEnv.NewArray<global::Android.Graphics.Point> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setGlareBoundingBox.([Landroid/graphics/Point;)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
				return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back into p0 and release of the Java array happen together, and only for a
				// non-null p0.
				if (p0 != null) {
					JNIEnv.CopyArray<global::Android.Graphics.Point> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed array alive across the copy-back.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector for SetHorizontalFill, created once and reused.
		/// </summary>
		static Delegate GetSetHorizontalFill_IHandler ()
		{
			if (cb_setHorizontalFill_I == null)
				cb_setHorizontalFill_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetHorizontalFill_I));
			return cb_setHorizontalFill_I;
		}

		/// <summary>
		/// Forwards Java's setHorizontalFill to the managed override and converts its result for
		/// Java.
		/// </summary>
		static IntPtr n_SetHorizontalFill_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetHorizontalFill (p0));
		}

		/// <summary>
		/// <para>set method of int horizontalFill</para>
		/// </summary>
		/// <java-name>setHorizontalFill</java-name>
		[Register ("setHorizontalFill", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetHorizontalFill_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetHorizontalFill (int p0)
		{
			// The one-slot stack buffer carries the fill value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setHorizontalFill.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
			return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for SetMicrConfidence.
		/// </summary>
		static Delegate GetSetMicrConfidence_IHandler ()
		{
			if (cb_setMicrConfidence_I == null)
				cb_setMicrConfidence_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetMicrConfidence_I));
			return cb_setMicrConfidence_I;
		}

		/// <summary>
		/// Entry point for Java's setMicrConfidence on a managed subclass.
		/// </summary>
		static IntPtr n_SetMicrConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMicrConfidence (p0));
		}

		/// <summary>
		/// <para>set method of int micrConfidence</para>
		/// </summary>
		/// <java-name>setMicrConfidence</java-name>
		[Register ("setMicrConfidence", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetMicrConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetMicrConfidence (int p0)
		{
			// The value is sent as-is. Nothing here restricts it to 0 to 100.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setMicrConfidence.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
			return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for SetNoGlareConfidence, using the int-in, object-out shape.
		/// </summary>
		static Delegate GetSetNoGlareConfidence_IHandler ()
		{
			if (cb_setNoGlareConfidence_I == null)
				cb_setNoGlareConfidence_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetNoGlareConfidence_I));
			return cb_setNoGlareConfidence_I;
		}

		/// <summary>
		/// Lets Java reach a managed override of setNoGlareConfidence and returns its result as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetNoGlareConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetNoGlareConfidence (p0));
		}

		/// <summary>
		/// <para>set method of int noGlareConfidence</para>
		/// </summary>
		/// <java-name>setNoGlareConfidence</java-name>
		[Register ("setNoGlareConfidence", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetNoGlareConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetNoGlareConfidence (int p0)
		{
			// Stack buffer for the single int argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setNoGlareConfidence.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
			return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for SetPadding, cached in cb_setPadding_I.
		/// </summary>
		static Delegate GetSetPadding_IHandler ()
		{
			if (cb_setPadding_I == null)
				cb_setPadding_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetPadding_I));
			return cb_setPadding_I;
		}

		/// <summary>
		/// Forwards the Java int to the managed SetPadding override.
		/// </summary>
		static IntPtr n_SetPadding_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPadding (p0));
		}

		/// <summary>
		/// <para>set method of int padding</para>
		/// </summary>
		/// <java-name>setPadding</java-name>
		[Register ("setPadding", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetPadding_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetPadding (int p0)
		{
			// The padding index is passed to Java unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setPadding.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
			return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for SetRotationAngle.
		/// </summary>
		static Delegate GetSetRotationAngle_IHandler ()
		{
			if (cb_setRotationAngle_I == null)
				cb_setRotationAngle_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetRotationAngle_I));
			return cb_setRotationAngle_I;
		}

		/// <summary>
		/// Java-to-managed callback for setRotationAngle.
		/// </summary>
		static IntPtr n_SetRotationAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRotationAngle (p0));
		}

		/// <summary>
		/// <para>set method of int rotationAngle</para>
		/// </summary>
		/// <java-name>setRotationAngle</java-name>
		[Register ("setRotationAngle", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetRotationAngle_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetRotationAngle (int p0)
		{
			// The angle is sent as an int with no unit conversion.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setRotationAngle.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
			return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for SetSharpness, built once per process.
		/// </summary>
		static Delegate GetSetSharpness_IHandler ()
		{
			if (cb_setSharpness_I == null)
				cb_setSharpness_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetSharpness_I));
			return cb_setSharpness_I;
		}

		/// <summary>
		/// Routes Java's setSharpness into the managed override.
		/// </summary>
		static IntPtr n_SetSharpness_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSharpness (p0));
		}

		/// <summary>
		/// <para>set method of int sharpness</para>
		/// </summary>
		/// <java-name>setSharpness</java-name>
		[Register ("setSharpness", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetSharpness_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetSharpness (int p0)
		{
			// One stack slot holds the sharpness value for the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSharpness.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
			return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for SetSkewAngle.
		/// </summary>
		static Delegate GetSetSkewAngle_IHandler ()
		{
			if (cb_setSkewAngle_I == null)
				cb_setSkewAngle_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetSkewAngle_I));
			return cb_setSkewAngle_I;
		}

		/// <summary>
		/// Forwards Java's setSkewAngle argument to the managed override.
		/// </summary>
		static IntPtr n_SetSkewAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSkewAngle (p0));
		}

		/// <summary>
		/// <para>set method of int skewAngle</para>
		/// </summary>
		/// <java-name>setSkewAngle</java-name>
		[Register ("setSkewAngle", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetSkewAngle_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetSkewAngle (int p0)
		{
			// The skew value crosses JNI unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSkewAngle.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
			return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector for SetSolidBackgroundConfidence, the last of the setter connectors.
		/// </summary>
		static Delegate GetSetSolidBackgroundConfidence_IHandler ()
		{
			if (cb_setSolidBackgroundConfidence_I == null)
				cb_setSolidBackgroundConfidence_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetSolidBackgroundConfidence_I));
			return cb_setSolidBackgroundConfidence_I;
		}

		/// <summary>
		/// Lets a Java call to setSolidBackgroundConfidence reach a managed override.
		/// </summary>
		static IntPtr n_SetSolidBackgroundConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScienceIqaResults> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetSolidBackgroundConfidence (p0));
		}

		/// <summary>
		/// <para>set method of int solidBackgroundConfidence</para>
		/// </summary>
		/// <java-name>setSolidBackgroundConfidence</java-name>
		[Register ("setSolidBackgroundConfidence", "(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", "GetSetSolidBackgroundConfidence_IHandler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults SetSolidBackgroundConfidence (int p0)
		{
			// Single stack slot for the confidence argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSolidBackgroundConfidence.(I)Lcom/brivomex/misnap/analyzer/ScienceIqaResults;", this, __args);
			// The result is resolved to its managed peer, so the return value supports chaining
			// like the other setters.
			return global::Java.Lang.Object.GetObject<ScienceIqaResults> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
