/*
 * Exposes a Java class and its nested constant holders to .NET through JNI. A managed call to
 * Analyze or AnalyzeBounded copies each managed array into a new Java array, packs all arguments
 * into a stack buffer and invokes the Java method virtually, then copies the Java array contents
 * back and releases the local references. The opposite path starts when Java calls one of these
 * methods on an object whose managed type overrides it: the Register attribute names a handler
 * that returns a cached delegate to an n_ bridge, which wraps the JNI handles as managed values,
 * calls the virtual method, and writes array changes back to Java. The DidLoad property reads and
 * writes a Java static boolean field directly, with no managed cache. Each type keeps its own
 * static _members table, and every field, method and constructor lookup goes through it by a
 * "name.descriptor" string.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Natives {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/natives/MiSnapScience", DoNotGenerateAcw=true)]
	public class MiSnapScience : global::Java.Lang.Object {

		/// <summary>
		/// Holds the delegate for the Java-to-managed Analyze bridge. It is created on the first
		/// handler request and reused after that, and the static field keeps it reachable for as
		/// long as native code may call through it.
		/// </summary>
		static Delegate? cb_Analyze_arrayBIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_;
		/// <summary>
		/// Holds the delegate for the AnalyzeBounded bridge, created and cached the same way as the
		/// Analyze delegate.
		/// </summary>
		static Delegate? cb_AnalyzeBounded_arrayBarrayIIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience']/field[@name='didLoad']"
		[Register ("didLoad")]
		public static bool DidLoad {
			// Each read goes to the Java static field through JNI, so a value changed on the Java
			// side is seen at once.
			get {
				// The id is the Java field name plus its JNI type descriptor, where Z means
				// boolean; it must match the Java declaration or the lookup fails.
				const string __id = "didLoad.Z";

				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			// Writes straight into the Java static field, so Java code reading the field sees the
			// new value.
			set {
				const string __id = "didLoad.Z";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Gives the raw JNI class handle of the bound Java class; "new" hides the inherited member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so inherited calls resolve against this
		/// Java class and not the base Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the Java class this binding covers; the base class compares an instance against
		/// this class and ThresholdType when deciding how to dispatch calls.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same member table so the two
		/// always describe the same type pair.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer value states whether the wrapper
		/// takes over the given reference. The runtime uses this path when GetObject first meets a
		/// Java instance.
		/// </summary>
		protected MiSnapScience (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties the JNI class name to this managed type. Because it is static readonly, it is set
		/// up before any member above can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/natives/MiSnapScience", typeof (MiSnapScience));

		// Android callback implementation for [Analyze_arrayBIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_]

		static Delegate GetAnalyze_arrayBIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_Handler ()
		{
			// Lazy set-up: the cast picks the native signature (two pointers, one object, six
			// ints, one object, void return) that must match the bridge's parameter list exactly.
			if (cb_Analyze_arrayBIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_ is null)
				cb_Analyze_arrayBIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIIIL_V) n_Analyze_arrayBIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_);
			return cb_Analyze_arrayBIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_;
		}

		/// <summary>
		/// JNI calls this when Java invokes Analyze on an object backed by a managed subclass. The
		/// arguments arrive as raw handles and ints in the order of the Java descriptor.
		/// </summary>
		static void n_Analyze_arrayBIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, int p5, int p6, IntPtr native_p7)
		{
			// DoNotTransfer is used because the handles belong to the JNI caller's frame; the
			// bridge must not free them.
			global::Com.Brivomex.Misnap.Natives.MiSnapScience __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Natives.MiSnapScience> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed byte array from the Java array handle, so the managed override
			// works on its own array and not on Java memory.
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The results object is wrapped without taking ownership; writes the override makes
			// through it reach the same Java object.
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? p7 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (native_p7, JniHandleOwnership.DoNotTransfer)!;
			// The "!" marks only silence nullable warnings; a null from Java still reaches the
			// override as null.
			__this.Analyze (p0!, p1, p2, p3, p4, p5, p6, p7!);
			// Copies the override's changes back into the Java array so the Java caller sees them;
			// nothing is copied when there was no array.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience']/method[@name='Analyze' and count(parameter)=8 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='com.brivomex.misnap.analyzer.ScienceIqaResults']]"
		[Register ("Analyze", "([BIIIIIILcom/brivomex/misnap/analyzer/ScienceIqaResults;)V", "GetAnalyze_arrayBIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_Handler")]
		public unsafe virtual void Analyze (byte[] p0, int p1, int p2, int p3, int p4, int p5, int p6, global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults p7)
		{
			// Creates a Java array filled from p0; the matching DeleteLocalRef in the finally
			// block frees it after the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray ((byte[])(p0));
			try {
				// Eight slots, one per Java parameter, in descriptor order: the array handle, the
				// six ints by value, then the results handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				// A null results argument is passed to Java as a null reference (zero handle) and
				// not as an error.
				__args [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				// The id joins the method name to its JNI descriptor: "[B" is a byte array, each
				// "I" an int, "L...;" an object and "V" a void return. A virtual invoke lets a
				// Java subclass override run.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("Analyze.([BIIIIIILcom/brivomex/misnap/analyzer/ScienceIqaResults;)V", this, __args);
			} finally {
				// This runs even if the Java method throws. Java's writes into the array are first
				// copied into p0 so the caller sees them, and then the local reference is deleted
				// so repeated calls don't pile up local references.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed objects reachable until the native call has returned, so their
				// Java peers can't be collected while Java is still using them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p7);
			}
		}

		// Android callback implementation for [AnalyzeBounded_arrayBarrayIIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_]

		static Delegate GetAnalyzeBounded_arrayBarrayIIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_Handler ()
		{
			// Created on the first request, like the Analyze delegate; the cast's signature has
			// two array pointers before the six ints.
			if (cb_AnalyzeBounded_arrayBarrayIIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_ is null)
				cb_AnalyzeBounded_arrayBarrayIIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIIIIIL_V) n_AnalyzeBounded_arrayBarrayIIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_);
			return cb_AnalyzeBounded_arrayBarrayIIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_;
		}

		/// <summary>
		/// Bridge for Java calls to AnalyzeBounded on a managed subclass: a byte-array handle, an
		/// int-array handle, six ints and a results handle, in descriptor order.
		/// </summary>
		static void n_AnalyzeBounded_arrayBarrayIIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5, int p6, int p7, IntPtr native_p8)
		{
			global::Com.Brivomex.Misnap.Natives.MiSnapScience __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Natives.MiSnapScience> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each array is turned into its own managed array; a null handle on one side does not
			// affect the other.
			byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int[]? p1 = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults? p8 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults> (native_p8, JniHandleOwnership.DoNotTransfer)!;
			// The six ints arrive as p2 to p7 and pass through unchanged.
			__this.AnalyzeBounded (p0!, p1!, p2, p3, p4, p5, p6, p7, p8!);
			// The two copy-backs are independent, so the Java caller sees changes to whichever
			// arrays were non-null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience']/method[@name='AnalyzeBounded' and count(parameter)=9 and parameter[1][@type='byte[]'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='com.brivomex.misnap.analyzer.ScienceIqaResults']]"
		[Register ("AnalyzeBounded", "([B[IIIIIIILcom/brivomex/misnap/analyzer/ScienceIqaResults;)V", "GetAnalyzeBounded_arrayBarrayIIIIIIILcom_brivomex_misnap_analyzer_ScienceIqaResults_Handler")]
		public unsafe virtual void AnalyzeBounded (byte[] p0, int[] p1, int p2, int p3, int p4, int p5, int p6, int p7, global::Com.Brivomex.Misnap.Analyzer.ScienceIqaResults p8)
		{
			// Two Java arrays are made, one per managed array; both are released in the finally
			// block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray ((byte[])(p0));
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray ((int[])(p1));
			try {
				// Nine slots: two array handles, six ints, then the results handle, matching the
				// Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				// Null results becomes a zero handle, the same as in Analyze.
				__args [8] = new JniArgumentValue ((p8 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p8).Handle);
				// "[I" in the descriptor is the int array, so this id differs from Analyze's by
				// that extra parameter and one more int.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("AnalyzeBounded.([B[IIIIIIILcom/brivomex/misnap/analyzer/ScienceIqaResults;)V", this, __args);
			} finally {
				// The byte array is copied back and released first; a null p0 skips both steps for
				// that array only.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// The same copy-back and release for the int array, so Java's writes into p1 reach
				// the caller.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// All three managed arguments stay reachable until the Java call and the
				// copy-backs are done.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p8);
			}
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor, whose descriptor "()V"
		/// is the id.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe MiSnapScience () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java peer is already attached to this object, so no second
			// Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that a managed subclass gets its own Java counterpart
			// class; null means there are no constructor arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes over the local reference returned by the start step, so the caller
			// must not free it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the same id and arguments as the start step; the two
			// calls must run as a pair in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.ColorSpace']"
		[global::Android.Runtime.Register ("com/brivomex/misnap/natives/MiSnapScience$ColorSpace", DoNotGenerateAcw=true)]
		public class ColorSpace : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.ColorSpace']/field[@name='Argb']"
			[Register ("ARGB")]
			public const int Argb = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.ColorSpace']/field[@name='Bgra']"
			[Register ("BGRA")]
			public const int Bgra = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.ColorSpace']/field[@name='End']"
			[Register ("END")]
			public const int End = (int) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.ColorSpace']/field[@name='Gray']"
			[Register ("GRAY")]
			public const int Gray = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.ColorSpace']/field[@name='Nv21']"
			[Register ("NV21")]
			public const int Nv21 = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.ColorSpace']/field[@name='Rgb']"
			[Register ("RGB")]
			public const int Rgb = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.ColorSpace']/field[@name='Rgba']"
			[Register ("RGBA")]
			public const int Rgba = (int) 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.ColorSpace']/field[@name='Start']"
			[Register ("START")]
			public const int Start = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.ColorSpace']/field[@name='Undefined']"
			[Register ("UNDEFINED")]
			public const int Undefined = (int) -1;

			/// <summary>
			/// The int constants above are compile-time values that are copied into calling code,
			/// so callers must be rebuilt if one changes. Some share a value (Start and Rgb are
			/// both 0, End and Rgba are both 5), so they can't be told apart once passed.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java instance of this nested class; used when the runtime meets
			/// one coming from Java.
			/// </summary>
			protected ColorSpace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This nested type has its own table, keyed by the "$" form of the class name that JNI
			/// uses for nested classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/natives/MiSnapScience$ColorSpace", typeof (MiSnapScience.ColorSpace));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.ColorSpace']/constructor[@name='MiSnapScience_ColorSpace' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.natives.MiSnapScience']]"
			[Register (".ctor", "(Lcom/brivomex/misnap/natives/MiSnapScience;)V", "")]
			public unsafe ColorSpace (global::Com.Brivomex.Misnap.Natives.MiSnapScience __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Java inner class constructor takes the outer instance as its first parameter,
				// so the signature is built from the declaring type:
				// "(Lcom/brivomex/misnap/natives/MiSnapScience;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// As in the outer constructor, an object that already has a Java peer skips
				// creation.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;


				try {
					// The one argument is the outer instance that the Java inner-class constructor
					// requires.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null outer object is sent to Java as a null reference.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer wrapper reachable until the Java constructor has returned.
					GC.KeepAlive (__self);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.Geo']"
		[global::Android.Runtime.Register ("com/brivomex/misnap/natives/MiSnapScience$Geo", DoNotGenerateAcw=true)]
		public class Geo : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.Geo']/field[@name='Global']"
			[Register ("GLOBAL")]
			public const int Global = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.Geo']/field[@name='Us']"
			[Register ("US")]
			public const int Us = (int) 0;

			/// <summary>
			/// Returns the JNI class handle of this nested class, separate from the outer class's
			/// handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Runtime-facing constructor that wraps an existing Java instance; the transfer value
			/// decides ownership of the reference.
			/// </summary>
			protected Geo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The member table for this nested class; its constants need no lookup, but
			/// construction goes through this table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/natives/MiSnapScience$Geo", typeof (MiSnapScience.Geo));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.Geo']/constructor[@name='MiSnapScience_Geo' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.natives.MiSnapScience']]"
			[Register (".ctor", "(Lcom/brivomex/misnap/natives/MiSnapScience;)V", "")]
			public unsafe Geo (global::Com.Brivomex.Misnap.Natives.MiSnapScience __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The id names the outer class as the only parameter type, which matches the
				// descriptor in the Register attribute above.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// Returns early when a Java peer already exists, so no duplicate instance is made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;


				try {
					// One slot for the outer instance handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Start and finish run as a pair with the same id and arguments, and the
					// wrapper takes over the returned local reference.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The outer wrapper stays reachable until construction is done.
					GC.KeepAlive (__self);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.NativeDocType']"
		[global::Android.Runtime.Register ("com/brivomex/misnap/natives/MiSnapScience$NativeDocType", DoNotGenerateAcw=true)]
		public class NativeDocType : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.NativeDocType']/field[@name='CheckBack']"
			[Register ("CHECK_BACK")]
			public const int CheckBack = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.NativeDocType']/field[@name='CheckFront']"
			[Register ("CHECK_FRONT")]
			public const int CheckFront = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.NativeDocType']/field[@name='DriversLicense']"
			[Register ("DRIVERS_LICENSE")]
			public const int DriversLicense = (int) 40;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.NativeDocType']/field[@name='Generic']"
			[Register ("GENERIC")]
			public const int Generic = (int) 100;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.NativeDocType']/field[@name='Mrz1Line']"
			[Register ("MRZ_1_LINE")]
			public const int Mrz1Line = (int) 95;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.NativeDocType']/field[@name='MrzGeneric']"
			[Register ("MRZ_GENERIC")]
			public const int MrzGeneric = (int) 75;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.NativeDocType']/field[@name='Passport']"
			[Register ("PASSPORT")]
			public const int Passport = (int) 70;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.NativeDocType']/field[@name='Td1']"
			[Register ("TD1")]
			public const int Td1 = (int) 80;

			/// <summary>
			/// Class handle for this nested class; its constant values (1, 2, 40, 70, 75, 80, 95,
			/// 100) are not contiguous, so they can't be used as array indexes.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps a Java instance that already exists; the runtime calls this when such an
			/// object reaches managed code.
			/// </summary>
			protected NativeDocType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Keyed by this nested class's JNI name; every construction lookup for this type goes
			/// through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/natives/MiSnapScience$NativeDocType", typeof (MiSnapScience.NativeDocType));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.NativeDocType']/constructor[@name='MiSnapScience_NativeDocType' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.natives.MiSnapScience']]"
			[Register (".ctor", "(Lcom/brivomex/misnap/natives/MiSnapScience;)V", "")]
			public unsafe NativeDocType (global::Com.Brivomex.Misnap.Natives.MiSnapScience __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the constructor descriptor from the outer class name, the same way as the
				// other nested classes.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// Skips creation when a Java peer is already present.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;


				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The outer instance's handle, or a zero handle when it is null.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Passing the runtime type lets a managed subclass of this nested class get
					// its own Java counterpart.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer wrapper alive until the Java constructor has run.
					GC.KeepAlive (__self);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.Orientation']"
		[global::Android.Runtime.Register ("com/brivomex/misnap/natives/MiSnapScience$Orientation", DoNotGenerateAcw=true)]
		public class Orientation : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.Orientation']/field[@name='LandscapeLeft']"
			[Register ("LANDSCAPE_LEFT")]
			public const int LandscapeLeft = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.Orientation']/field[@name='LandscapeRight']"
			[Register ("LANDSCAPE_RIGHT")]
			public const int LandscapeRight = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.Orientation']/field[@name='Portrait']"
			[Register ("PORTRAIT")]
			public const int Portrait = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.Orientation']/field[@name='ReversePortrait']"
			[Register ("REVERSE_PORTRAIT")]
			public const int ReversePortrait = (int) 3;

			/// <summary>
			/// Class handle for this nested class; its four constants run from 0 to 3 without gaps.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java instance and follows the given transfer rule for the
			/// reference.
			/// </summary>
			protected Orientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The member table for this nested class, separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/natives/MiSnapScience$Orientation", typeof (MiSnapScience.Orientation));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.natives']/class[@name='MiSnapScience.Orientation']/constructor[@name='MiSnapScience_Orientation' and count(parameter)=1 and parameter[1][@type='com.brivomex.misnap.natives.MiSnapScience']]"
			[Register (".ctor", "(Lcom/brivomex/misnap/natives/MiSnapScience;)V", "")]
			public unsafe Orientation (global::Com.Brivomex.Misnap.Natives.MiSnapScience __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The descriptor has the outer class as the single parameter, matching the
				// Register attribute.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// A Java peer that already exists means nothing more needs to be created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;


				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The outer instance is the only constructor argument; null becomes a zero
					// handle.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// The wrapper takes over the local reference from the start step; the finish
					// step must follow with the same id and arguments.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The outer wrapper stays reachable until the Java side has finished
					// construction.
					GC.KeepAlive (__self);
				}
			}

		}
	}
}
