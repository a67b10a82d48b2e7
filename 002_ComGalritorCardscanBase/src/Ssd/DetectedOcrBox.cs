/*
 * Exposes a Java DetectedOcrBox object to managed code. Each property reads or writes a field of
 * the underlying Java instance through JNI, and each method forwards to the Java method with the
 * same signature. The shared static _members table looks up fields and methods by name plus JNI
 * type signature, so the properties keep no managed state of their own. When Java calls into a
 * managed subclass, the call arrives through an n_ callback, which wraps the raw handles and calls
 * the virtual managed member. CompareTo has two overloads: one for a DetectedOcrBox and one for
 * any Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base.Ssd {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedOcrBox']"
	[global::Android.Runtime.Register ("com/galritor/cardscan/base/ssd/DetectedOcrBox", DoNotGenerateAcw=true)]
	public partial class DetectedOcrBox : global::Java.Lang.Object, global::Java.Lang.IComparable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedOcrBox']/field[@name='XMax']"
		[Register ("XMax")]
		public float XMax {
			// The key is the Java field name plus its JNI type code, where F means float. Every
			// access reads the Java object, so a value set from the Java side is seen at once.
			get {
				return _members.InstanceFields.GetSingleValue ("XMax.F", this);
			}
			set {
				// Writes straight into the Java field; there is no managed copy to keep in step.
				_members.InstanceFields.SetValue ("XMax.F", this, value);
			}
		}

		/// <summary>
		/// Handle of the Java class this type is bound to, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedOcrBox']/field[@name='XMin']"
		[Register ("XMin")]
		public float XMin {
			// Same pattern as XMax: each read goes to the live Java float field.
			get {
				return _members.InstanceFields.GetSingleValue ("XMin.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("XMin.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedOcrBox']/field[@name='YMax']"
		[Register ("YMax")]
		public float YMax {
			get {
				return _members.InstanceFields.GetSingleValue ("YMax.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("YMax.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedOcrBox']/field[@name='YMin']"
		[Register ("YMin")]
		public float YMin {
			get {
				return _members.InstanceFields.GetSingleValue ("YMin.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("YMin.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedOcrBox']/field[@name='confidence']"
		[Register ("confidence")]
		public float Confidence {
			get {
				return _members.InstanceFields.GetSingleValue ("confidence.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("confidence.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedOcrBox']/field[@name='label']"
		[Register ("label")]
		public int Label {
			get {
				return _members.InstanceFields.GetInt32Value ("label.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("label.I", this, value);
			}
		}

		/// <summary>
		/// Hands the shared member table to the base class, so that base lookups use this class's
		/// Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedOcrBox']/field[@name='rect']"
		[Register ("rect")]
		public global::Android.Graphics.RectF Rect {
			// GetObjectValue returns a JNI local reference, and TransferLocalRef makes the RectF
			// wrapper own and release it. Each read makes a fresh wrapper over the Java RectF that
			// the field points at, so changing that RectF changes the box itself.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (_members.InstanceFields.GetObjectValue ("rect.Landroid/graphics/RectF;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference to the value's Java object is made only for this JNI
				// call. The Java field keeps its own reference, so the temporary is deleted in
				// finally, even if setting the field throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rect.Landroid/graphics/RectF;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One table per class, built once. It caches field and method IDs for the Java class named
		/// here, and every accessor and call in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/ssd/DetectedOcrBox", typeof (DetectedOcrBox));

		/// <summary>
		/// Reports the Java class and the managed type of this binding to the base class.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed wrapper is made for a Java object that already exists; transfer says
		/// whether this wrapper takes over the given JNI reference.
		/// </summary>
		protected DetectedOcrBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedOcrBox']/constructor[@name='DetectedOcrBox' and count(parameter)=8 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register (".ctor", "(FFFFFIII)V", "")]
		public unsafe DetectedOcrBox (float XMin, float YMin, float XMax, float YMax, float confidence, int ImageWidth, int ImageHeight, int label) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, for example when Java
			// created an instance of a managed subclass. In that case no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: five floats, then three ints, in the same
			// order as __args below.
			const string __id = "(FFFFFIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (XMin);
			__args [1] = new JniArgumentValue (YMin);
			__args [2] = new JniArgumentValue (XMax);
			__args [3] = new JniArgumentValue (YMax);
			__args [4] = new JniArgumentValue (confidence);
			// ImageWidth and ImageHeight are only passed to the Java constructor; no property in
			// this class exposes them.
			__args [5] = new JniArgumentValue (ImageWidth);
			__args [6] = new JniArgumentValue (ImageHeight);
			__args [7] = new JniArgumentValue (label);
			// StartCreateInstance makes the Java object, SetHandle binds it to this wrapper and
			// takes over its local reference, and FinishCreateInstance completes construction.
			// They run in this order so that the wrapper has its handle before construction ends.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed compareTo(DetectedOcrBox) callback, created once
		/// on first request.
		/// </summary>
		static Delegate? cb_compareTo_Lcom_galritor_cardscan_base_ssd_DetectedOcrBox_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute of CompareTo(DetectedOcrBox). It returns
		/// the delegate that Java calls when a managed subclass overrides that method.
		/// </summary>
		static Delegate GetCompareTo_Lcom_galritor_cardscan_base_ssd_DetectedOcrBox_Handler ()
		{
			if (cb_compareTo_Lcom_galritor_cardscan_base_ssd_DetectedOcrBox_ == null)
				cb_compareTo_Lcom_galritor_cardscan_base_ssd_DetectedOcrBox_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Lcom_galritor_cardscan_base_ssd_DetectedOcrBox_);
			return cb_compareTo_Lcom_galritor_cardscan_base_ssd_DetectedOcrBox_;
		}

		/// <summary>
		/// Both handles belong to the JNI caller, so DoNotTransfer wraps them without taking
		/// ownership. The call then goes to the virtual managed CompareTo, which reaches any
		/// override.
		/// </summary>
		static int n_CompareTo_Lcom_galritor_cardscan_base_ssd_DetectedOcrBox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_detectedOcrBox)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galritor.Cardscan.Base.Ssd.DetectedOcrBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var detectedOcrBox = global::Java.Lang.Object.GetObject<Com.Galritor.Cardscan.Base.Ssd.DetectedOcrBox> (native_detectedOcrBox, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.CompareTo (detectedOcrBox);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedOcrBox']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.galritor.cardscan.base.ssd.DetectedOcrBox']]"
		[Register ("compareTo", "(Lcom/galritor/cardscan/base/ssd/DetectedOcrBox;)I", "GetCompareTo_Lcom_galritor_cardscan_base_ssd_DetectedOcrBox_Handler")]
		public virtual unsafe int CompareTo (global::Com.Galritor.Cardscan.Base.Ssd.DetectedOcrBox? detectedOcrBox)
		{
			const string __id = "compareTo.(Lcom/galritor/cardscan/base/ssd/DetectedOcrBox;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null box is sent as a zero handle, which Java receives as null; the Java
				// method decides what happens with it.
				__args [0] = new JniArgumentValue (detectedOcrBox == null ? IntPtr.Zero : ((global::Java.Lang.Object) detectedOcrBox).Handle);
				// Dispatched as a virtual Java call, so a Java or managed override of compareTo
				// decides the result.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the argument's wrapper reachable until the Java call returns, so its
				// handle stays valid during the call.
				GC.KeepAlive (detectedOcrBox);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedOcrBox']/method[@name='toJson' and count(parameter)=0]"
		static Delegate? cb_toJson;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the compareTo handler, here for toJson.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Turns the managed ToJson result into a new local reference, which is the form Java
		/// expects back from a native method.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galritor.Cardscan.Base.Ssd.DetectedOcrBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ToJson ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJson ()
		{
			// The method takes no arguments, so null is passed as the argument list. The new
			// wrapper owns the returned JSONObject local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("toJson.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler cache for compareTo(Object), the overload that Java's Comparable interface
		/// declares.
		/// </summary>
		static Delegate? cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Ljava_lang_Object_);
			return cb_compareTo_Ljava_lang_Object_;
		}

		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galritor.Cardscan.Base.Ssd.DetectedOcrBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped as a plain Java object, so the Object overload of CompareTo
			// is chosen rather than the DetectedOcrBox one.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.CompareTo (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='DetectedOcrBox']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object? p0)
		{
			const string __id = "compareTo.(Ljava/lang/Object;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in the typed overload, a null p0 is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Holds p0 reachable until the Java call has finished.
				GC.KeepAlive (p0);
			}
		}

	}
}
