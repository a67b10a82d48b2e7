/*
 * Exposes a Java DetectedSSDBox object to managed code. Confidence, Label and Rect read and write
 * the Java instance's fields through the shared _members table, and ToJson and ToJsonV3 forward to
 * the Java methods with the same names. Unlike DetectedOcrBox, there are no coordinate properties
 * here: the four coordinates are only passed to the Java constructor. When Java calls toJson or
 * toJsonV3 on an instance backed by a managed subclass, the n_ callbacks wrap the raw handle and
 * run the managed virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base.Ssd {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedSSDBox']"
	[global::Android.Runtime.Register ("com/galritor/cardscan/base/ssd/DetectedSSDBox", DoNotGenerateAcw=true)]
	public partial class DetectedSSDBox : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedSSDBox']/field[@name='confidence']"
		[Register ("confidence")]
		public float Confidence {
			get {
				// Live read of the Java float field confidence (type code F); no value is cached
				// on the managed side.
				return _members.InstanceFields.GetSingleValue ("confidence.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("confidence.F", this, value);
			}
		}

		/// <summary>
		/// Handle of the bound Java class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedSSDBox']/field[@name='label']"
		[Register ("label")]
		public int Label {
			get {
				// label is a Java int field (type code I), read with the 32-bit accessor.
				return _members.InstanceFields.GetInt32Value ("label.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("label.I", this, value);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedSSDBox']/field[@name='rect']"
		[Register ("rect")]
		public global::Android.Graphics.RectF Rect {
			get {
				// Each read wraps the Java RectF that the field currently refers to.
				// TransferLocalRef gives the wrapper ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (_members.InstanceFields.GetObjectValue ("rect.Landroid/graphics/RectF;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The temporary local reference exists only for the field write. It is deleted in
				// finally, because the Java field holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rect.Landroid/graphics/RectF;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Built once per class; it caches the field and method IDs that every accessor here relies
		/// on.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/ssd/DetectedSSDBox", typeof (DetectedSSDBox));

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DetectedSSDBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedSSDBox']/constructor[@name='DetectedSSDBox' and count(parameter)=8 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register (".ctor", "(FFFFFIII)V", "")]
		public unsafe DetectedSSDBox (float XMin, float YMin, float XMax, float YMax, float confidence, int imageWidth, int imageHeight, int label) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(FFFFFIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (XMin);
			__args [1] = new JniArgumentValue (YMin);
			__args [2] = new JniArgumentValue (XMax);
			__args [3] = new JniArgumentValue (YMax);
			__args [4] = new JniArgumentValue (confidence);
			__args [5] = new JniArgumentValue (imageWidth);
			__args [6] = new JniArgumentValue (imageHeight);
			// imageWidth and imageHeight, like the four coordinates, are only passed to the Java
			// constructor; this wrapper has no property for them.
			__args [7] = new JniArgumentValue (label);
			// The handle is bound with SetHandle between the two create steps, so the wrapper owns
			// the new Java object before construction finishes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedSSDBox']/method[@name='toJson' and count(parameter)=0]"
		static Delegate? cb_toJson;
#pragma warning disable 0169
		/// <summary>
		/// Creates the toJson callback delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI caller owns native__this, so it is wrapped with DoNotTransfer and left for
			// the caller to release.
			var __this = global::Java.Lang.Object.GetObject<Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ToJson ();
			// Java expects a local reference as the return value, so a new one is made from the
			// managed result.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJson ()
		{
			// A virtual Java call with no arguments; the returned JSONObject reference is owned by
			// the new wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("toJson.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedSSDBox']/method[@name='toJsonV3' and count(parameter)=0]"
		static Delegate? cb_toJsonV3;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetToJsonHandler, here for toJsonV3.
		/// </summary>
		static Delegate GetToJsonV3Handler ()
		{
			if (cb_toJsonV3 == null)
				cb_toJsonV3 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonV3);
			return cb_toJsonV3;
		}

		static IntPtr n_ToJsonV3 (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the caller's handle without taking ownership, then reaches any managed
			// override of ToJsonV3.
			var __this = global::Java.Lang.Object.GetObject<Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ToJsonV3 ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("toJsonV3", "()Lorg/json/JSONObject;", "GetToJsonV3Handler")]
		public virtual unsafe global::Org.Json.JSONObject ToJsonV3 ()
		{
			// Invoked in the same way as ToJson; the two differ only in which Java method is
			// called, and the content of each JSON object is set on the Java side.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("toJsonV3.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
