/*
 * Wraps a Java analyzer object so .NET code can build it, drive its calls and read or write its
 * protected fields over JNI. Each field property and method finds its Java member through the
 * shared _members table and crosses JNI on every access; nothing is cached on the managed side.
 * Each overridable member comes with a cached static delegate, a Get…Handler that builds that
 * delegate on first use, and an n_ callback that Java invokes and that forwards to the C# virtual.
 * The virtual itself calls the Java implementation, which lets a C# subclass override these
 * methods while Java code still calls them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Analyzer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/analyzer/MiSnapAnalyzer", DoNotGenerateAcw=true)]
	public class MiSnapAnalyzer : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/field[@name='MEASURED_FILL_WIDTH']"
		[Register ("MEASURED_FILL_WIDTH")]
		public const int MeasuredFillWidth = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/field[@name='MEASURED_FRAME_CHECKS_PASSED']"
		[Register ("MEASURED_FRAME_CHECKS_PASSED")]
		public const int MeasuredFrameChecksPassed = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/field[@name='SHARPNESS']"
		[Register ("SHARPNESS")]
		public const int Sharpness = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/field[@name='X']"
		[Register ("X")]
		public const int X = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/field[@name='Y']"
		[Register ("Y")]
		public const int Y = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/field[@name='mAppContext']"
		[Register ("mAppContext")]
		protected global::Android.Content.Context MAppContext {
			// Reads the Java field as a local reference and wraps it. The wrapper takes ownership
			// of that reference, and a null field gives null.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceFields.GetObjectValue ("mAppContext.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference is made only for the store (zero for null) and deleted in
				// finally, so repeated sets do not pile up local references.
				IntPtr lref = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mAppContext.Landroid/content/Context;", this, new JniObjectReference (lref));
				} finally {
					JNIEnv.DeleteLocalRef (lref);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/field[@name='mIsInitialized']"
		[Register ("mIsInitialized")]
		protected bool MIsInitialized {
			// Read straight from the Java field on each access, so there is no managed copy to
			// fall out of step.
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("mIsInitialized.Z", this);
				return __v;
			}
			set {
				_members.InstanceFields.SetValue ("mIsInitialized.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/field[@name='mIsTheOnlyAnalyzer']"
		[Register ("mIsTheOnlyAnalyzer")]
		protected bool MIsTheOnlyAnalyzer {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("mIsTheOnlyAnalyzer.Z", this);
				return __v;
			}
			set {
				_members.InstanceFields.SetValue ("mIsTheOnlyAnalyzer.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/field[@name='mNativeGeo']"
		[Register ("mNativeGeo")]
		protected int MNativeGeo {
			// A plain int field read and written through JNI. NativeGeo below calls a Java method
			// and does not read this field.
			get {
				var __v = _members.InstanceFields.GetInt32Value ("mNativeGeo.I", this);
				return __v;
			}
			set {
				_members.InstanceFields.SetValue ("mNativeGeo.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/field[@name='mScience']"
		[Register ("mScience")]
		protected global::Com.Brivomex.Misnap.Natives.MiSnapScience MScience {
			// Same ownership rules as MAppContext: the getter's local reference goes to the
			// wrapper, and the setter's temporary one is deleted after the store.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Natives.MiSnapScience> (_members.InstanceFields.GetObjectValue ("mScience.Lcom/brivomex/misnap/natives/MiSnapScience;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr lref = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mScience.Lcom/brivomex/misnap/natives/MiSnapScience;", this, new JniObjectReference (lref));
				} finally {
					JNIEnv.DeleteLocalRef (lref);
				}
			}
		}
		/// <summary>
		/// Raw JNI class handle for this type, for use within this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared by all instances; every signature string below is resolved against this Java
		/// class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivomex/misnap/analyzer/MiSnapAnalyzer", typeof (MiSnapAnalyzer));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type bound here, for
		/// the runtime's dispatch and activation logic.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so subclasses can chain to it. The runtime uses it to wrap an existing Java
		/// analyzer, such as one returned by the factory's CreateAnalyzer.
		/// </summary>
		protected MiSnapAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/constructor[@name='MiSnapAnalyzer' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lorg/json/JSONObject;IIZ)V", "")]
		public unsafe MiSnapAnalyzer (global::Android.Content.Context p0, global::Org.Json.JSONObject p1, int p2, int p3, bool p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime is activating this peer for a Java object that
			// already exists, so no second object is built.
			if (Handle != IntPtr.Zero)
				return;

			// The slots follow the Java signature: Context, JSONObject, two ints, then the
			// boolean. Null references go to Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// Creation is split in two so that SetHandle ties this peer to the new object
				// before the Java constructor runs. Overrides that a subclass's constructor calls
				// then reach this managed instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lorg/json/JSONObject;IIZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lorg/json/JSONObject;IIZ)V", this, __args);
			} finally {
				// Keeps the Context and JSONObject wrappers alive until the constructor finishes,
				// since __args holds only their raw handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the Java-to-managed callback, filled once by the handler method and
		/// then reused.
		/// </summary>
		static Delegate cb_getNativeDocType;
#pragma warning restore 0169

		/// <summary>
		/// Named in the Register attribute of NativeDocType, so the runtime calls it when
		/// registering native methods for a C# subclass. The null check takes no lock, so two
		/// threads may each build a delegate; the last one stored wins, and both wrap the same
		/// callback.
		/// </summary>
		static Delegate GetGetNativeDocTypeHandler ()
		{
			if (cb_getNativeDocType == null)
				cb_getNativeDocType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetNativeDocType));
			return cb_getNativeDocType;
		}

		/// <summary>
		/// Entry point when Java calls getNativeDocType on an object backed by a C# subclass.
		/// DoNotTransfer is used because the JNI frame owns native__this. The call then goes
		/// through the virtual property, so a managed override supplies the answer.
		/// </summary>
		static int n_GetNativeDocType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NativeDocType;
		}

		/// <summary>
		/// With no override, this calls the Java method. The invoke makes a virtual call for this
		/// exact type and a non-virtual one for subclasses, so base.NativeDocType inside an
		/// override reaches Java instead of looping back.
		/// </summary>
		protected virtual unsafe int NativeDocType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/method[@name='getNativeDocType' and count(parameter)=0]"
			[Register ("getNativeDocType", "()I", "GetGetNativeDocTypeHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getNativeDocType.()I", this, null);
				return __rm;
			}
		}

#pragma warning disable 0169
		static Delegate cb_getNativeGeo;
#pragma warning restore 0169

		static Delegate GetGetNativeGeoHandler ()
		{
			if (cb_getNativeGeo == null)
				cb_getNativeGeo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetNativeGeo));
			return cb_getNativeGeo;
		}

		static int n_GetNativeGeo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java callers get the managed override's value if there is one, not the mNativeGeo
			// field.
			return __this.NativeGeo;
		}

		protected virtual unsafe int NativeGeo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/method[@name='getNativeGeo' and count(parameter)=0]"
			[Register ("getNativeGeo", "()I", "GetGetNativeGeoHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getNativeGeo.()I", this, null);
				return __rm;
			}
		}

#pragma warning disable 0169
		static Delegate cb_deinit;
#pragma warning restore 0169

		static Delegate GetDeinitHandler ()
		{
			if (cb_deinit == null)
				cb_deinit = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Deinit));
			return cb_deinit;
		}

		static void n_Deinit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Deinit ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/method[@name='deinit' and count(parameter)=0]"
		[Register ("deinit", "()V", "GetDeinitHandler")]
		public virtual unsafe void Deinit ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("deinit.()V", this, null);
		}

#pragma warning disable 0169
		static Delegate cb_disableSpikeNormalizerForTest;
#pragma warning restore 0169

		static Delegate GetDisableSpikeNormalizerForTestHandler ()
		{
			if (cb_disableSpikeNormalizerForTest == null)
				cb_disableSpikeNormalizerForTest = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_DisableSpikeNormalizerForTest));
			return cb_disableSpikeNormalizerForTest;
		}

		static void n_DisableSpikeNormalizerForTest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisableSpikeNormalizerForTest ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/method[@name='disableSpikeNormalizerForTest' and count(parameter)=0]"
		[Register ("disableSpikeNormalizerForTest", "()V", "GetDisableSpikeNormalizerForTestHandler")]
		public virtual unsafe void DisableSpikeNormalizerForTest ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("disableSpikeNormalizerForTest.()V", this, null);
		}

#pragma warning disable 0169
		static Delegate cb_getNativeColorSpace_I;
#pragma warning restore 0169

		static Delegate GetGetNativeColorSpace_IHandler ()
		{
			if (cb_getNativeColorSpace_I == null)
				cb_getNativeColorSpace_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_GetNativeColorSpace_I));
			return cb_getNativeColorSpace_I;
		}

		/// <summary>
		/// The int from Java is passed unchanged to the managed GetNativeColorSpace.
		/// </summary>
		static int n_GetNativeColorSpace_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetNativeColorSpace (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/method[@name='getNativeColorSpace' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNativeColorSpace", "(I)I", "GetGetNativeColorSpace_IHandler")]
		protected virtual unsafe int GetNativeColorSpace (int p0)
		{
			const string __id = "getNativeColorSpace.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate cb_init;
#pragma warning restore 0169

		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_Init));
			return cb_init;
		}

		/// <summary>
		/// Hands the managed Init result back to Java as its boolean return.
		/// </summary>
		static bool n_Init (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Init ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()Z", "GetInitHandler")]
		public virtual unsafe bool Init ()
		{
			// The boolean comes straight from the Java init; this wrapper neither checks it nor
			// touches MIsInitialized.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("init.()Z", this, null);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate cb_setOrientation_II;
#pragma warning restore 0169

		static Delegate GetSetOrientation_IIHandler ()
		{
			if (cb_setOrientation_II == null)
				cb_setOrientation_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_V (n_SetOrientation_II));
			return cb_setOrientation_II;
		}

		/// <summary>
		/// Both ints arrive in Java order and go to SetOrientation unchanged.
		/// </summary>
		static void n_SetOrientation_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.MiSnapAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOrientation (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.analyzer']/class[@name='MiSnapAnalyzer']/method[@name='setOrientation' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setOrientation", "(II)V", "GetSetOrientation_IIHandler")]
		public virtual unsafe void SetOrientation (int p0, int p1)
		{
			const string __id = "setOrientation.(II)V";
			// A two-slot stack buffer, one slot per int in the order of the (II)V signature, that
			// lives only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
