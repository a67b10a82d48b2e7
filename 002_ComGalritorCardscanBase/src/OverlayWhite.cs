/*
 * Exposes a Java card-overlay view to .NET. Each managed member forwards its call through JNI to
 * the Java method with the same name and signature, looked up in the shared _members table. Each
 * virtual member also has a static n_ callback and a delegate that is built once, so Java can
 * reach back into a managed override and a subclass's logic runs on the Java side. Callers set
 * colors with SetColorIds and the card rectangle and radius with SetRect, and Java's onDraw
 * renders the overlay from those values. A null managed argument is sent to Java as IntPtr.Zero.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base {
/// <summary>
/// <para>Custom view that draws an overlay around a card-shaped rectangle, set by calling setRect(RectF rect, int radius),
/// using the background and corner colors set by setColorIds.</para><para><para> android.view.View </para></para>
/// </summary>
[global::Android.Runtime.Register("com/galritor/cardscan/base/OverlayWhite", DoNotGenerateAcw=true)]
public class OverlayWhite : global::Android.Views.View {
	/// <summary>
	/// Cached delegate for the Java-to-managed getBackgroundColorId callback; it stays null until
	/// GetGetBackgroundColorIdHandler first runs.
	/// </summary>
	static Delegate? cb_getBackgroundColorId;
#pragma warning disable 1591

	protected virtual unsafe int BackgroundColorId
	{
		[global::Android.Runtime.Register ("getBackgroundColorId", "()I", "GetGetBackgroundColorIdHandler")]
		get
		{
			// Dispatches virtually, so a Java subclass's getBackgroundColorId runs if it has one;
			// the argument pointer is null because the method takes no parameters.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getBackgroundColorId.()I", this, null);
		}
	}

#pragma warning restore 1591

	/// <summary>
	/// The runtime finds this method by the name given in the Register attribute; the null check
	/// builds the delegate only once, and later requests reuse it.
	/// </summary>
	static Delegate GetGetBackgroundColorIdHandler ()
	{
		if (cb_getBackgroundColorId == null)
			cb_getBackgroundColorId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBackgroundColorId);
		return cb_getBackgroundColorId;
	}

	static int n_GetBackgroundColorId (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer borrows the caller's reference instead of taking ownership, and the
		// null-forgiving operator assumes a managed peer exists for the Java object.
		global::Com.Galritor.Cardscan.Base.OverlayWhite __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.OverlayWhite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reading the virtual property here lets a managed override supply the value returned to
		// Java.
		return __this.BackgroundColorId;
	}

	/// <summary>
	/// Same lazy cache as cb_getBackgroundColorId, but for getCornerColorId.
	/// </summary>
	static Delegate? cb_getCornerColorId;
#pragma warning disable 1591

	protected virtual unsafe int CornerColorId
	{
		[global::Android.Runtime.Register ("getCornerColorId", "()I", "GetGetCornerColorIdHandler")]
		get
		{
			// The lookup key is "name.signature"; "()I" means no parameters and an int return.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getCornerColorId.()I", this, null);
		}
	}

#pragma warning restore 1591

	static Delegate GetGetCornerColorIdHandler ()
	{
		if (cb_getCornerColorId == null)
			cb_getCornerColorId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCornerColorId);
		return cb_getCornerColorId;
	}

	static int n_GetCornerColorId (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Galritor.Cardscan.Base.OverlayWhite __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.OverlayWhite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CornerColorId;
	}

	static Delegate? cb_onDraw_Landroid_graphics_Canvas_;
#pragma warning disable 1591

	[global::Android.Runtime.Register ("onDraw", "(Landroid/graphics/Canvas;)V", "GetOnDraw_Landroid_graphics_Canvas_Handler")]
	public virtual unsafe void OnDraw (global::Android.Graphics.Canvas? p0)
	{
		try {
			// One stack slot for the single Canvas argument, so no heap allocation happens on each
			// draw.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null canvas reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDraw.(Landroid/graphics/Canvas;)V", this, __args);
		} finally {
			// Keeps the canvas wrapper reachable until the JNI call returns, so its Java handle is
			// not released during the call.
			GC.KeepAlive (p0);
		}
	}

#pragma warning restore 1591

	static Delegate GetOnDraw_Landroid_graphics_Canvas_Handler ()
	{
		if (cb_onDraw_Landroid_graphics_Canvas_ == null)
			cb_onDraw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDraw_Landroid_graphics_Canvas_);
		return cb_onDraw_Landroid_graphics_Canvas_;
	}

	static void n_OnDraw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Galritor.Cardscan.Base.OverlayWhite __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.OverlayWhite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Unlike __this, the canvas is not asserted non-null and is passed to the override as it
		// arrives.
		global::Android.Graphics.Canvas? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnDraw (p0);
	}

	static Delegate? cb_setColorIds_II;
#pragma warning disable 1591

	[global::Android.Runtime.Register ("setColorIds", "(II)V", "GetSetColorIds_IIHandler")]
	public virtual unsafe void SetColorIds (int backgroundColorId, int cornerColorId)
	{
		// The slots follow the "(II)V" signature order: background color first, then corner color.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (backgroundColorId);
		__args [1] = new JniArgumentValue (cornerColorId);
		_members.InstanceMethods.InvokeVirtualVoidMethod ("setColorIds.(II)V", this, __args);
	}

#pragma warning restore 1591

	static Delegate GetSetColorIds_IIHandler ()
	{
		if (cb_setColorIds_II == null)
			cb_setColorIds_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetColorIds_II);
		return cb_setColorIds_II;
	}

	/// <summary>
	/// Java ints arrive as plain C# ints, so no conversion is needed before calling the managed
	/// override.
	/// </summary>
	static void n_SetColorIds_II (IntPtr jnienv, IntPtr native__this, int backgroundColorId, int cornerColorId)
	{
		global::Com.Galritor.Cardscan.Base.OverlayWhite __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.OverlayWhite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetColorIds (backgroundColorId, cornerColorId);
	}

	static Delegate? cb_setRect_Landroid_graphics_RectF_I;
#pragma warning disable 1591

	[global::Android.Runtime.Register ("setRect", "(Landroid/graphics/RectF;I)V", "GetSetRect_Landroid_graphics_RectF_IHandler")]
	public virtual unsafe void SetRect (global::Android.Graphics.RectF? p0, int p1)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The rectangle goes to Java as its handle; p1 is the int radius from setRect(RectF,
			// int).
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setRect.(Landroid/graphics/RectF;I)V", this, __args);
		} finally {
			// As in OnDraw, holds the rectangle wrapper until Java has returned.
			GC.KeepAlive (p0);
		}
	}

#pragma warning restore 1591

	static Delegate GetSetRect_Landroid_graphics_RectF_IHandler ()
	{
		if (cb_setRect_Landroid_graphics_RectF_I == null)
			cb_setRect_Landroid_graphics_RectF_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetRect_Landroid_graphics_RectF_I);
		return cb_setRect_Landroid_graphics_RectF_I;
	}

	static void n_SetRect_Landroid_graphics_RectF_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		global::Com.Galritor.Cardscan.Base.OverlayWhite __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.OverlayWhite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Graphics.RectF? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetRect (p0, p1);
	}

	static Delegate? cb_dpToPx_I;
#pragma warning disable 1591

	[global::Android.Runtime.Register ("dpToPx", "(I)I", "GetDpToPx_IHandler")]
	protected virtual unsafe int DpToPx (int dp)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (dp);
		// Passes dp to Java's dpToPx and returns its int result unchanged.
		return _members.InstanceMethods.InvokeVirtualInt32Method ("dpToPx.(I)I", this, __args);
	}

#pragma warning restore 1591

	static Delegate GetDpToPx_IHandler ()
	{
		if (cb_dpToPx_I == null)
			cb_dpToPx_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_DpToPx_I);
		return cb_dpToPx_I;
	}

	static int n_DpToPx_I (IntPtr jnienv, IntPtr native__this, int dp)
	{
		global::Com.Galritor.Cardscan.Base.OverlayWhite __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.OverlayWhite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Java reaches a managed DpToPx override through this call, and the returned int goes back
		// to Java as is.
		return __this.DpToPx (dp);
	}

	internal static IntPtr class_ref {
		get {
			// Handle of the Java class, for code in this assembly that needs the class reference.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returning this type's own member table makes base-class JNI lookups resolve against the
		// OverlayWhite Java class.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Reports this type's Java class and managed type to the base View, which uses them when
		// deciding how to dispatch calls.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer says whether the wrapper takes ownership of
	/// javaReference.
	/// </summary>
	protected OverlayWhite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{}

	/// <summary>
	/// Built once for the type and shared by every instance; it maps the Java class name to this
	/// managed type for all lookups above.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/OverlayWhite", typeof (OverlayWhite));

	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
	public unsafe OverlayWhite (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A Java object is already attached when the Java side created this peer, and creating
		// another would leave two Java views for one wrapper.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// Passing GetType() creates the Java class mapped to the runtime type, so a managed
			// subclass gets its own Java counterpart and not a plain OverlayWhite.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			// The handle must be set before FinishCreateInstance runs the Java constructor, so any
			// callback during that constructor finds this peer; TransferLocalRef makes the wrapper
			// own the new reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		} finally {
			// Keeps both arguments alive until the Java constructor has finished using their
			// handles.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (attrs);
		}
	}

}
}
