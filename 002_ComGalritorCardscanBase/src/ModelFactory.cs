/*
 * Binds an abstract Java class with one abstract method, LoadModelFile, which takes a Context and
 * returns a MappedByteBuffer. Calls run both ways. When Java calls loadModelFile on a managed
 * subclass, the runtime uses the Get...Handler connector to reach the n_ callback, which unwraps
 * the arguments, calls the override and turns the result back into a JNI handle. When a Java
 * object of this class is wrapped without a matching managed subclass, ModelFactoryInvoker stands
 * in and forwards LoadModelFile to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ModelFactory']"
	[global::Android.Runtime.Register ("com/galritor/cardscan/base/ModelFactory", DoNotGenerateAcw=true)]
	public abstract class ModelFactory : global::Java.Lang.Object {
	/// <summary>
	/// Cached callback delegate; it stays null until the connector first builds it.
	/// </summary>
	static Delegate? cb_loadModelFile_Landroid_content_Context_;
#pragma warning disable 1591

		[global::Android.Runtime.Register ("loadModelFile", "(Landroid/content/Context;)Ljava/nio/MappedByteBuffer;", "GetLoadModelFile_Landroid_content_Context_Handler")]
	public abstract global::Java.Nio.MappedByteBuffer? LoadModelFile (global::Android.Content.Context? context);

#pragma warning restore 1591

	/// <summary>
	/// Connector named in the Register attribute on LoadModelFile. It builds the delegate once and
	/// then keeps returning the same instance, so it stays alive in the static field.
	/// </summary>
	static Delegate GetLoadModelFile_Landroid_content_Context_Handler ()
	{
		if (cb_loadModelFile_Landroid_content_Context_ == null)
			cb_loadModelFile_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LoadModelFile_Landroid_content_Context_);
		return cb_loadModelFile_Landroid_content_Context_;
	}

	/// <summary>
	/// Entry point for Java's loadModelFile on a managed subclass; IntPtr.Zero goes back to Java
	/// when the override returns null.
	/// </summary>
	static IntPtr n_LoadModelFile_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
	{
		// DoNotTransfer because both incoming references belong to the JNI call frame.
		global::Com.Galritor.Cardscan.Base.ModelFactory __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ModelFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle gives Java a new local reference it can own, separate from the managed
		// buffer's handle; a null buffer becomes a null handle.
		return JNIEnv.ToLocalJniHandle (__this.LoadModelFile (context));
	}

	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference, with ownership set by transfer.
	/// </summary>
	protected ModelFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{}

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/ModelFactory", typeof (ModelFactory));
	}

	[global::Android.Runtime.Register ("com/galritor/cardscan/base/ModelFactory", DoNotGenerateAcw=true)]
	internal partial class ModelFactoryInvoker : ModelFactory {
		/// <summary>
		/// Public so the runtime can create it when wrapping a Java ModelFactory that has no
		/// managed subclass.
		/// </summary>
		public ModelFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to the invoker type, so ThresholdType reports ModelFactoryInvoker and not
		/// ModelFactory.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/ModelFactory", typeof (ModelFactoryInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("loadModelFile", "(Landroid/content/Context;)Ljava/nio/MappedByteBuffer;", "GetLoadModelFile_Landroid_content_Context_Handler")]
		public override unsafe global::Java.Nio.MappedByteBuffer? LoadModelFile (global::Android.Content.Context? context)
		{
			try {
				// One argument slot on the stack, valid only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Calls loadModelFile through the object's own Java class, so the Java subclass's
				// implementation runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("loadModelFile.(Landroid/content/Context;)Ljava/nio/MappedByteBuffer;", this, __args);
				// Takes over the returned local reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.MappedByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle went to Java, so the managed context must stay reachable
				// until the call returns, or its reference could be released mid-call.
				GC.KeepAlive (context);
			}
		}
	}
}
