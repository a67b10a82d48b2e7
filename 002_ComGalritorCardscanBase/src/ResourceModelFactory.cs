/*
 * Wraps a Java model factory for .NET. The managed LoadModelFile forwards to Java's loadModelFile
 * and wraps the returned buffer. When Java calls loadModelFile on an instance whose managed type
 * overrides it, n_LoadModelFile_Landroid_content_Context_ converts the context, calls the override
 * and passes the result back as a new local reference. All lookups go through the _members table
 * tied to the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base {
	/// <summary>
	/// <para>Loads models from resources included in resources/assest/</para><para><para> com.galritor.cardscan.base.ModelFactory </para></para>
	/// </summary>
	[global::Android.Runtime.Register("com/galritor/cardscan/base/ResourceModelFactory", DoNotGenerateAcw=true)]
	public class ResourceModelFactory : global::Com.Galritor.Cardscan.Base.ModelFactory {
	/// <summary>
	/// Null until the handler is first requested; after that it holds the single delegate Java
	/// calls back through.
	/// </summary>
	static Delegate? cb_loadModelFile_Landroid_content_Context_;
#pragma warning disable 1591

		[global::Android.Runtime.Register ("loadModelFile", "(Landroid/content/Context;)Ljava/nio/MappedByteBuffer;", "GetLoadModelFile_Landroid_content_Context_Handler")]
	public override unsafe global::Java.Nio.MappedByteBuffer? LoadModelFile (global::Android.Content.Context? context)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The context goes to Java as its handle, or as IntPtr.Zero when it is null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("loadModelFile.(Landroid/content/Context;)Ljava/nio/MappedByteBuffer;", this, __args);
			// TransferLocalRef lets the wrapper take over and later release the returned local
			// reference; a null Java result yields a null wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Nio.MappedByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the context wrapper alive until the Java call has returned.
			GC.KeepAlive (context);
		}
	}

#pragma warning restore 1591

	static Delegate GetLoadModelFile_Landroid_content_Context_Handler ()
	{
		if (cb_loadModelFile_Landroid_content_Context_ == null)
			cb_loadModelFile_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LoadModelFile_Landroid_content_Context_);
		return cb_loadModelFile_Landroid_content_Context_;
	}

	static IntPtr n_LoadModelFile_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
	{
		global::Com.Galritor.Cardscan.Base.ResourceModelFactory __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ResourceModelFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle gives Java a fresh local reference to own, so the managed wrapper's own
		// reference stays valid; a null buffer becomes IntPtr.Zero.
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

	protected ResourceModelFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{}

	/// <summary>
	/// Created once and shared by every instance; it ties lookups to the ResourceModelFactory Java
	/// class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/ResourceModelFactory", typeof (ResourceModelFactory));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ResourceModelFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			{
				// Uses the no-argument Java constructor "()V"; GetType() selects the Java class
				// for the actual managed subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance so that callbacks made during Java
				// construction can find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

	}
}
