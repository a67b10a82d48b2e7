/*
 * Wraps a Java text view subclass and forwards each call across JNI to the Java object that this
 * wrapper owns. The static _members table ties the Java class to this managed type, and every
 * constructor and method is resolved through it by name and JNI signature. A constructor must
 * first create the Java peer and attach its handle. EnableSizeCache, ReAdjust, SetMaxTextSize and
 * SetMinTextSize then invoke the Java method of the same name on that handle. The static n_
 * callbacks carry calls the other way, so that Java calling these methods reaches a managed
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI {
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/AutoResizeTextView", DoNotGenerateAcw=true)]
	public class AutoResizeTextView : global::AndroidX.AppCompat.Widget.AppCompatTextView {
		/// <summary>
		/// Shared by every instance. Each method ID used below is looked up and cached here under a
		/// "name.signature" key, so the Java class path must be the same one named in the Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/AutoResizeTextView", typeof (AutoResizeTextView));

		/// <summary>
		/// Hides the base type's class_ref, so anything asking for this class gets this Java
		/// class's JNI handle and not the AppCompatTextView one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given JNI reference.
		/// </summary>
		protected AutoResizeTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "De-virtualization wrappers.")]
		public unsafe AutoResizeTextView (global::Android.Content.Context? context)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. A nonzero value therefore means the Java side
			// already built the object and is only activating this managed peer, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is sent to Java as a null reference (IntPtr.Zero); it is not
				// rejected here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() is passed so that a managed subclass gets its own Java class.
				// SetHandle takes ownership of the returned local reference before
				// FinishCreateInstance completes construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI call ends, so its Java peer cannot be
				// collected while its raw handle sits in __args.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The same creation path with an AttributeSet, which is the constructor form Android uses
		/// when inflating a view from layout XML.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "De-virtualization wrappers.")]
		public unsafe AutoResizeTextView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "De-virtualization wrappers.")]
		public unsafe AutoResizeTextView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyle)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyle is sent to Java as a plain int, with no check here.
				__args [2] = new JniArgumentValue (defStyle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}
		// public void enableSizeCache (boolean p0)
		static Delegate? cb_enableSizeCache_Z;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that serves as the native body of enableSizeCache when a managed
		/// subclass overrides it. It is created on the first call and cached in
		/// cb_enableSizeCache_Z after that.
		/// </summary>
		static Delegate GetEnableSizeCache_ZHandler ()
		{
			if (cb_enableSizeCache_Z == null)
				cb_enableSizeCache_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableSizeCache_Z);
			return cb_enableSizeCache_Z;
		}

		static void n_EnableSizeCache_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			// DoNotTransfer is used because native__this belongs to the JNI caller, so the lookup
			// must neither keep nor release that reference. The virtual call that follows runs the
			// most-derived managed override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.AutoResizeTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableSizeCache (enable);
		}
#pragma warning restore 0169

		[Register ("enableSizeCache", "(Z)V", "GetEnableSizeCache_ZHandler")]
		public virtual unsafe void EnableSizeCache (bool enable)
		{
			// This key finds and caches the ID of the Java method enableSizeCache that takes one
			// boolean.
			const string __id = "enableSizeCache.(Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				// A virtual invocation, so an override in a Java subclass runs; ThresholdClass
				// above decides how managed subclasses are handled.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		// public void reAdjust ()
		static Delegate? cb_reAdjust;
#pragma warning disable 0169
		static Delegate GetReAdjustHandler ()
		{
			if (cb_reAdjust == null)
				cb_reAdjust = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReAdjust);
			return cb_reAdjust;
		}

		static void n_ReAdjust (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.AutoResizeTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReAdjust ();
		}
#pragma warning restore 0169

		[Register ("reAdjust", "()V", "GetReAdjustHandler")]
		public virtual unsafe void ReAdjust ()
		{
			const string __id = "reAdjust.()V";
			try {
				// The argument pointer is null because reAdjust takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		// public void setMaxTextSize (float p0)
		static Delegate? cb_setMaxTextSize_F;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern as GetEnableSizeCache_ZHandler, here for
		/// setMaxTextSize.
		/// </summary>
		static Delegate GetSetMaxTextSize_FHandler ()
		{
			if (cb_setMaxTextSize_F == null)
				cb_setMaxTextSize_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaxTextSize_F);
			return cb_setMaxTextSize_F;
		}

		static void n_SetMaxTextSize_F (IntPtr jnienv, IntPtr native__this, float maxTextSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.AutoResizeTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMaxTextSize (maxTextSize);
		}
#pragma warning restore 0169

		[Register ("setMaxTextSize", "(F)V", "GetSetMaxTextSize_FHandler")]
		public virtual unsafe void SetMaxTextSize (float maxTextSize)
		{
			const string __id = "setMaxTextSize.(F)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxTextSize);
				// The float goes to Java unchanged; this wrapper does not compare it with any
				// minimum set through SetMinTextSize.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		// public void setMinTextSize (float p0)
		static Delegate? cb_setMinTextSize_F;
#pragma warning disable 0169
		static Delegate GetSetMinTextSize_FHandler ()
		{
			if (cb_setMinTextSize_F == null)
				cb_setMinTextSize_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMinTextSize_F);
			return cb_setMinTextSize_F;
		}

		static void n_SetMinTextSize_F (IntPtr jnienv, IntPtr native__this, float minTextSize)
		{
			// Resolves the existing managed wrapper for the Java object without taking its
			// reference, then dispatches to the virtual SetMinTextSize.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.AutoResizeTextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMinTextSize (minTextSize);
		}
#pragma warning restore 0169

		[Register ("setMinTextSize", "(F)V", "GetSetMinTextSize_FHandler")]
		public virtual unsafe void SetMinTextSize (float minTextSize)
		{
			const string __id = "setMinTextSize.(F)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (minTextSize);
				// The float goes to Java unchanged; this wrapper does not compare it with any
				// maximum set through SetMaxTextSize.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
