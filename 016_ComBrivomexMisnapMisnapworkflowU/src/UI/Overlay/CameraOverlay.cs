/*
 * Wraps an existing Java overlay view, a RelativeLayout subclass, so managed code can construct
 * it, call its methods and override them. Calls from C# resolve a Java method by name and
 * signature through the shared _members table, turn arguments into JNI handles, and free any local
 * references they create afterwards. Calls from Java come in through the static n_ handlers, which
 * the runtime finds by the handler names given in the Register attributes. Each handler looks up
 * the managed peer for the Java object and calls the virtual member on it, so a managed override
 * runs for Java callers too. Arrays go both ways: after a call, the receiving side's changes are
 * copied back into the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay", DoNotGenerateAcw=true)]
	public class CameraOverlay : global::Android.Widget.RelativeLayout {
		/// <summary>
		/// Single lookup table for this Java class. Every constructor, field access and method call
		/// below resolves its JNI IDs here by "name.signature" string, so a signature string that
		/// does not match the Java class makes that call fail at runtime, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay", typeof (CameraOverlay));

		/// <summary>
		/// Raw JNI class handle for the Java type. It is the same handle that ThresholdClass
		/// returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's own member table rather than the RelativeLayout one, so
		/// the inherited invoke helpers look up methods on the right Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class used as the threshold when choosing between virtual and non-virtual dispatch
		/// for this peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type compared with GetType() by the InvokeVirtual helpers. When an instance is a
		/// managed subclass, calls go to the Java implementation non-virtually, so an override that
		/// calls base does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected CameraOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Full constructor: Java context, XML attributes, style resource int, JSON parameters and
		/// click listener. Any null argument is passed to Java as a null reference, so whether
		/// nulls are accepted depends on the Java constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;ILorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", "")]
		public unsafe CameraOverlay (global::Android.Content.Context? activityContext, global::Android.Util.IAttributeSet? attrs, int defStyle, global::Org.Json.JSONObject? @params, global::Android.Views.View.IOnClickListener? onClickListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object was already created and bound to this
			// wrapper, for example when Java built it and activated the managed peer. Running the
			// Java constructor again would create a second object, so the method returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot per Java parameter, in the order of the signature. Here
				// that is five slots: object, object, int, object, object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Interface and object arguments are cast to Java.Lang.Object to reach their JNI
				// handle. A null becomes IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyle);
				__args [3] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [4] = new JniArgumentValue ((onClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onClickListener).Handle);
				// Passing GetType() lets a managed subclass get its matching Java type allocated,
				// not the base CameraOverlay class. The signature string must match one of the
				// Java constructors exactly.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;ILorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", GetType (), __args);
				// Binds the new Java object to this wrapper before the Java constructor body runs,
				// so any callbacks made during construction can find the managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object with the same argument slots.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;ILorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", this, __args);
			} finally {
				// Keeps the managed argument wrappers from being collected while their raw handles
				// are in use by the JNI call. The handles in __args are plain IntPtr values that
				// the garbage collector does not track.
				global::System.GC.KeepAlive (activityContext);
				global::System.GC.KeepAlive (attrs);
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (onClickListener);
			}
		}

		/// <summary>
		/// Same sequence as the constructor above, without the defStyle int, so four argument
		/// slots.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", "")]
		public unsafe CameraOverlay (global::Android.Content.Context? activityContext, global::Android.Util.IAttributeSet? attrs, global::Org.Json.JSONObject? @params, global::Android.Views.View.IOnClickListener? onClickListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the peer already exists, for the same reason as in the
			// five-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [3] = new JniArgumentValue ((onClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onClickListener).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (activityContext);
				global::System.GC.KeepAlive (attrs);
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (onClickListener);
			}
		}

		/// <summary>
		/// Constructor without XML attributes or style: context, JSON parameters and click
		/// listener, marshalled with three slots.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", "")]
		public unsafe CameraOverlay (global::Android.Content.Context? activityContext, global::Org.Json.JSONObject? @params, global::Android.Views.View.IOnClickListener? onClickListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activityContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityContext).Handle);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [2] = new JniArgumentValue ((onClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onClickListener).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (activityContext);
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (onClickListener);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed call of getAnimationRectanglePaint. It stays null
		/// until Java first needs the handler.
		/// </summary>
		static Delegate? cb_getAnimationRectanglePaint;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate lazily and reuses it afterwards. The runtime reaches
		/// this method only by the name in the getter's Register attribute, so no C# code calls it
		/// directly.
		/// </summary>
		static Delegate GetGetAnimationRectanglePaintHandler ()
		{
			if (cb_getAnimationRectanglePaint == null)
				cb_getAnimationRectanglePaint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnimationRectanglePaint);
			return cb_getAnimationRectanglePaint;
		}

		/// <summary>
		/// Entry point when Java calls getAnimationRectanglePaint on an object whose managed type
		/// overrides the property.
		/// </summary>
		static IntPtr n_GetAnimationRectanglePaint (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller. The wrapper found or
			// created here must not delete it.
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Paint, which Java receives as the method's
			// result.
			return JNIEnv.ToLocalJniHandle (__this.AnimationRectanglePaint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java field mCurrentHintBubble, read and written directly through JNI field access rather
		/// than through a Java getter or setter.
		/// </summary>
		[global::Android.Runtime.Register ("mCurrentHintBubble")]
		protected global::Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay.HintBubble MCurrentHintBubble {
			get {
				// The field ID is looked up by "name.type descriptor". A change to the Java
				// field's type or name breaks this string.
				var __id = _members.InstanceFields.GetObjectValue ("mCurrentHintBubble.Lcom/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay$HintBubble;", this);
				// TransferLocalRef hands the local reference returned by the field read to the
				// wrapper. If the Java field is null, the null-forgiving operator hides a null
				// result.
				return global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay.HintBubble> (__id.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Makes a local reference for the new value. A null value gives a zero handle,
				// which stores a Java null.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mCurrentHintBubble.Lcom/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay$HintBubble;", this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary local reference even if the field write throws. The Java
					// field itself holds its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java field mHintBubbles of type java.util.List, exposed as a non-generic IList.
		/// </summary>
		[global::Android.Runtime.Register ("mHintBubbles")]
		protected global::System.Collections.IList MHintBubbles {
			get {
				var __id = _members.InstanceFields.GetObjectValue ("mHintBubbles.Ljava/util/List;", this);
				// Wraps the Java list returned by the field read. The wrapper takes over the local
				// reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__id.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Turns the managed list into a Java list handle for storing in the field. That
				// handle is then freed in the finally block.
				var native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mHintBubbles.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Peer for the Java nested class CameraOverlay$HintBubble. DoNotGenerateAcw means no Java
		/// class is produced for it, so it only wraps instances that Java creates.
		/// </summary>
		[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay$HintBubble", DoNotGenerateAcw=true)]
		protected internal class HintBubble : global::Java.Lang.Object {
			/// <summary>
			/// The nested class has its own member table, separate from the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/overlay/CameraOverlay$HintBubble", typeof (HintBubble));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only this handle-wrapping constructor is declared, so managed code gets HintBubble
			/// objects only from Java, for example through MCurrentHintBubble.
			/// </summary>
			protected HintBubble (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Delegate cache for getTorchStatus callbacks from Java.
		/// </summary>
		static Delegate? cb_getTorchStatus;
#pragma warning disable 0169
		static Delegate GetGetTorchStatusHandler ()
		{
			if (cb_getTorchStatus == null)
				cb_getTorchStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetTorchStatus);
			return cb_getTorchStatus;
		}

		/// <summary>
		/// Java-to-managed entry for getTorchStatus. The bool is returned directly with no handle
		/// conversion.
		/// </summary>
		static bool n_GetTorchStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override supplies the value Java sees.
			return __this.TorchStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for cleanup callbacks from Java.
		/// </summary>
		static Delegate? cb_cleanup;
#pragma warning disable 0169
		static Delegate GetCleanupHandler ()
		{
			if (cb_cleanup == null)
				cb_cleanup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cleanup);
			return cb_cleanup;
		}

		/// <summary>
		/// Forwards a Java call of cleanup to the managed Cleanup, which may be overridden.
		/// </summary>
		static void n_Cleanup (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cleanup ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for drawDocumentCenter(int[][]) callbacks.
		/// </summary>
		static Delegate? cb_drawDocumentCenter_arrayarrayI;
#pragma warning disable 0169
		static Delegate GetDrawDocumentCenter_arrayarrayIHandler ()
		{
			if (cb_drawDocumentCenter_arrayarrayI == null)
				cb_drawDocumentCenter_arrayarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DrawDocumentCenter_arrayarrayI);
			return cb_drawDocumentCenter_arrayarrayI;
		}

		/// <summary>
		/// Java-to-managed entry for drawDocumentCenter. Java passes the two-dimensional array as a
		/// single object handle.
		/// </summary>
		static void n_DrawDocumentCenter_arrayarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_l4Corners)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java int[][] into a managed jagged array. typeof(int[]) tells GetArray
			// the element type of the outer array, and a null Java array gives null.
			int[][]? l4Corners = (int[][]?) JNIEnv.GetArray (native_l4Corners, JniHandleOwnership.DoNotTransfer, typeof (int[]));
			__this.DrawDocumentCenter (l4Corners);
			// Writes any changes the managed override made back into the caller's Java array, so
			// Java sees in-place edits. This is skipped when the array is null.
			if (l4Corners != null)
				JNIEnv.CopyArray (l4Corners, native_l4Corners);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for drawReplayFrame(byte[]) callbacks.
		/// </summary>
		static Delegate? cb_drawReplayFrame_arrayB;
#pragma warning disable 0169
		static Delegate GetDrawReplayFrame_arrayBHandler ()
		{
			if (cb_drawReplayFrame_arrayB == null)
				cb_drawReplayFrame_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DrawReplayFrame_arrayB);
			return cb_drawReplayFrame_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry for drawReplayFrame, which carries one byte array.
		/// </summary>
		static void n_DrawReplayFrame_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_finalFrame)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte array into a managed byte[] before calling the override.
			byte[]? finalFrame = (byte[]?) JNIEnv.GetArray (native_finalFrame, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.DrawReplayFrame (finalFrame);
			// Pushes managed edits back into the Java array after the call, as the
			// drawDocumentCenter handler does.
			if (finalFrame != null)
				JNIEnv.CopyArray (finalFrame, native_finalFrame);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for hideButtons callbacks, which take no arguments and return nothing.
		/// </summary>
		static Delegate? cb_hideButtons;
#pragma warning disable 0169
		static Delegate GetHideButtonsHandler ()
		{
			if (cb_hideButtons == null)
				cb_hideButtons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideButtons);
			return cb_hideButtons;
		}

		static void n_HideButtons (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideButtons ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for initGhostImage callbacks.
		/// </summary>
		static Delegate? cb_initGhostImage;
#pragma warning disable 0169
		static Delegate GetInitGhostImageHandler ()
		{
			if (cb_initGhostImage == null)
				cb_initGhostImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitGhostImage);
			return cb_initGhostImage;
		}

		static void n_InitGhostImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitGhostImage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for initialize callbacks.
		/// </summary>
		static Delegate? cb_initialize;
#pragma warning disable 0169
		static Delegate GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Initialize);
			return cb_initialize;
		}

		static void n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Initialize ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onRotate callbacks.
		/// </summary>
		static Delegate? cb_onRotate;
#pragma warning disable 0169
		static Delegate GetOnRotateHandler ()
		{
			if (cb_onRotate == null)
				cb_onRotate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRotate);
			return cb_onRotate;
		}

		static void n_OnRotate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRotate ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for removeGhostImage(boolean) callbacks.
		/// </summary>
		static Delegate? cb_removeGhostImage_Z;
#pragma warning disable 0169
		static Delegate GetRemoveGhostImage_ZHandler ()
		{
			if (cb_removeGhostImage_Z == null)
				cb_removeGhostImage_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_RemoveGhostImage_Z);
			return cb_removeGhostImage_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool and is passed straight through to the override.
		/// </summary>
		static void n_RemoveGhostImage_Z (IntPtr jnienv, IntPtr native__this, bool bImmediateHide)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveGhostImage (bImmediateHide);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for resetVariables callbacks.
		/// </summary>
		static Delegate? cb_resetVariables;
#pragma warning disable 0169
		static Delegate GetResetVariablesHandler ()
		{
			if (cb_resetVariables == null)
				cb_resetVariables = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetVariables);
			return cb_resetVariables;
		}

		static void n_ResetVariables (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetVariables ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for showFPSData(String) callbacks.
		/// </summary>
		static Delegate? cb_showFPSData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowFPSData_Ljava_lang_String_Handler ()
		{
			if (cb_showFPSData_Ljava_lang_String_ == null)
				cb_showFPSData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowFPSData_Ljava_lang_String_);
			return cb_showFPSData_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for showFPSData. The string comes in as an object handle.
		/// </summary>
		static void n_ShowFPSData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sData)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string to a managed string, or to null for a Java null. Nothing is
			// copied back because strings cannot be changed in place.
			string? sData = JNIEnv.GetString (native_sData, JniHandleOwnership.DoNotTransfer);
			__this.ShowFPSData (sData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for showGhostImage callbacks.
		/// </summary>
		static Delegate? cb_showGhostImage;
#pragma warning disable 0169
		static Delegate GetShowGhostImageHandler ()
		{
			if (cb_showGhostImage == null)
				cb_showGhostImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowGhostImage);
			return cb_showGhostImage;
		}

		static void n_ShowGhostImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowGhostImage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for snapshotGood(byte[], List) callbacks.
		/// </summary>
		static Delegate? cb_snapshotGood_arrayBLjava_util_List_;
#pragma warning disable 0169
		static Delegate GetSnapshotGood_arrayBLjava_util_List_Handler ()
		{
			if (cb_snapshotGood_arrayBLjava_util_List_ == null)
				cb_snapshotGood_arrayBLjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SnapshotGood_arrayBLjava_util_List_);
			return cb_snapshotGood_arrayBLjava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for snapshotGood, which carries a frame byte array and a list of
		/// points.
		/// </summary>
		static void n_SnapshotGood_arrayBLjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_finalFrame, IntPtr native_fourCorners)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? finalFrame = (byte[]?) JNIEnv.GetArray (native_finalFrame, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Wraps the incoming java.util.List handle as a typed list of Point. DoNotTransfer
			// leaves the reference with the Java caller.
			global::System.Collections.Generic.IList<global::Android.Graphics.Point?>? fourCorners = global::Android.Runtime.JavaList<global::Android.Graphics.Point?>.FromJniHandle (native_fourCorners, JniHandleOwnership.DoNotTransfer);
			__this.SnapshotGood (finalFrame, fourCorners);
			// Only the byte array is copied back after the call. The list is passed as a wrapper
			// around the Java list, so there is no copy-back step for it.
			if (finalFrame != null)
				JNIEnv.CopyArray (finalFrame, native_finalFrame);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for startBalloonOpenAnimation(int) callbacks.
		/// </summary>
		static Delegate? cb_startBalloonOpenAnimation_I;
#pragma warning disable 0169
		/// <summary>
		/// Marked obsolete to match the deprecated method it serves, so that referencing
		/// StartBalloonOpenAnimation here does not raise obsolete warnings.
		/// </summary>
		[Obsolete]
		static Delegate GetStartBalloonOpenAnimation_IHandler ()
		{
			if (cb_startBalloonOpenAnimation_I == null)
				cb_startBalloonOpenAnimation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_StartBalloonOpenAnimation_I);
			return cb_startBalloonOpenAnimation_I;
		}

		[Obsolete]
		static void n_StartBalloonOpenAnimation_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartBalloonOpenAnimation (id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for toggleTorch(boolean) callbacks.
		/// </summary>
		static Delegate? cb_toggleTorch_Z;
#pragma warning disable 0169
		static Delegate GetToggleTorch_ZHandler ()
		{
			if (cb_toggleTorch_Z == null)
				cb_toggleTorch_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ToggleTorch_Z);
			return cb_toggleTorch_Z;
		}

		/// <summary>
		/// Passes Java's boolean straight to the managed ToggleTorch, which may be overridden.
		/// </summary>
		static void n_ToggleTorch_Z (IntPtr jnienv, IntPtr native__this, bool bTorchState)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Brivomex.Misnap.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ToggleTorch (bTorchState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='getAnimationRectanglePaint' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Paint AnimationRectanglePaint {
			// The third Register argument names the handler getter above, which links Java
			// overrides of getAnimationRectanglePaint back to this property.
			[global::Android.Runtime.Register ("getAnimationRectanglePaint", "()Landroid/graphics/Paint;", "GetGetAnimationRectanglePaintHandler")]
			get {
				const string __id = "getAnimationRectanglePaint.()Landroid/graphics/Paint;";
				// A virtual call with no arguments. The result is a Java object reference, or a
				// zero handle when Java returns null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call. The null-forgiving operator hides a null result.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='getTorchStatus' and count(parameter)=0]"
		public virtual unsafe bool TorchStatus {
			// Links getTorchStatus to its Java-to-managed handler for overriding.
			[global::Android.Runtime.Register ("getTorchStatus", "()Z", "GetGetTorchStatusHandler")]
			get {
				const string __id = "getTorchStatus.()Z";
				// The Java boolean is returned by value, so there is no reference to manage.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='cleanup' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cleanup", "()V", "GetCleanupHandler")]
		public virtual unsafe void Cleanup ()
		{
			// Calls the Java cleanup method. A null argument pointer is how the JNI helpers are
			// told there are no parameters.
			const string __id = "cleanup.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='drawDocumentCenter' and count(parameter)=1 and parameter[1][@type='int[][]']]"
		[global::Android.Runtime.Register ("drawDocumentCenter", "([[I)V", "GetDrawDocumentCenter_arrayarrayIHandler")]
		public virtual unsafe void DrawDocumentCenter (int[][]? l4Corners)
		{
			// Makes a Java int[][] from the managed jagged array. For a null array this gives a
			// zero handle, which Java sees as null.
			IntPtr native_l4Corners = JNIEnv.NewArray (l4Corners);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_l4Corners);
				// Java receives its own copy of the array, so changes it makes are not visible in
				// l4Corners until the copy-back below.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("drawDocumentCenter.([[I)V", this, __args);
			} finally {
				// The copy-back and free run only for a non-null array, because a null input never
				// made a Java array or a local reference.
				if (l4Corners != null) {
					JNIEnv.CopyArray (native_l4Corners, l4Corners);
					JNIEnv.DeleteLocalRef (native_l4Corners);
				}
				// Keeps the managed array alive until the JNI call and copy-back are done.
				global::System.GC.KeepAlive (l4Corners);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='drawReplayFrame' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("drawReplayFrame", "([B)V", "GetDrawReplayFrame_arrayBHandler")]
		public virtual unsafe void DrawReplayFrame (byte[]? finalFrame)
		{
			// Makes a Java byte[] holding the same bytes as finalFrame, or a zero handle when
			// finalFrame is null.
			IntPtr native_finalFrame = JNIEnv.NewArray (finalFrame);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_finalFrame);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("drawReplayFrame.([B)V", this, __args);
			} finally {
				if (finalFrame != null) {
					// Copies any changes Java made to the frame bytes back into the caller's
					// managed array.
					JNIEnv.CopyArray (native_finalFrame, finalFrame);
					JNIEnv.DeleteLocalRef (native_finalFrame);
				}
				global::System.GC.KeepAlive (finalFrame);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='hideButtons' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hideButtons", "()V", "GetHideButtonsHandler")]
		public virtual unsafe void HideButtons ()
		{
			// Calls the Java hideButtons method with no arguments.
			const string __id = "hideButtons.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='initGhostImage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initGhostImage", "()V", "GetInitGhostImageHandler")]
		public virtual unsafe void InitGhostImage ()
		{
			// Calls the Java initGhostImage method with no arguments.
			const string __id = "initGhostImage.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='initialize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initialize", "()V", "GetInitializeHandler")]
		public virtual unsafe void Initialize ()
		{
			// Calls the Java initialize method with no arguments.
			const string __id = "initialize.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='onRotate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onRotate", "()V", "GetOnRotateHandler")]
		public virtual unsafe void OnRotate ()
		{
			// Calls the Java onRotate method with no arguments.
			const string __id = "onRotate.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='removeGhostImage' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("removeGhostImage", "(Z)V", "GetRemoveGhostImage_ZHandler")]
		public virtual unsafe void RemoveGhostImage (bool bImmediateHide)
		{
			// A primitive argument needs no local reference, so this method has no try/finally
			// cleanup.
			const string __id = "removeGhostImage.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is packed directly into the single JNI boolean argument slot.
			__args [0] = new JniArgumentValue (bImmediateHide);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='resetVariables' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetVariables", "()V", "GetResetVariablesHandler")]
		public virtual unsafe void ResetVariables ()
		{
			// Calls the Java resetVariables method with no arguments.
			const string __id = "resetVariables.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='showFPSData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("showFPSData", "(Ljava/lang/String;)V", "GetShowFPSData_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowFPSData (string? sData)
		{
			// Makes a Java string from sData. A null string gives a zero handle, which Java
			// receives as null.
			IntPtr native_sData = JNIEnv.NewString (sData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sData);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showFPSData.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary string reference in every case. There is no copy-back
				// because Java strings are immutable.
				JNIEnv.DeleteLocalRef (native_sData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='showGhostImage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showGhostImage", "()V", "GetShowGhostImageHandler")]
		public virtual unsafe void ShowGhostImage ()
		{
			// Calls the Java showGhostImage method with no arguments.
			const string __id = "showGhostImage.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='snapshotGood' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.util.List<android.graphics.Point>']]"
		[global::Android.Runtime.Register ("snapshotGood", "([BLjava/util/List;)V", "GetSnapshotGood_arrayBLjava_util_List_Handler")]
		public virtual unsafe void SnapshotGood (byte[]? finalFrame, global::System.Collections.Generic.IList<global::Android.Graphics.Point?>? fourCorners)
		{
			// Turns the frame bytes into a Java byte[]. The corner list is converted separately on
			// the next line.
			IntPtr native_finalFrame = JNIEnv.NewArray (finalFrame);
			// Makes a java.util.List handle for the corners, or a zero handle when fourCorners is
			// null.
			IntPtr native_fourCorners = global::Android.Runtime.JavaList<global::Android.Graphics.Point?>.ToLocalJniHandle (fourCorners);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_finalFrame);
				__args [1] = new JniArgumentValue (native_fourCorners);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("snapshotGood.([BLjava/util/List;)V", this, __args);
			} finally {
				if (finalFrame != null) {
					JNIEnv.CopyArray (native_finalFrame, finalFrame);
					JNIEnv.DeleteLocalRef (native_finalFrame);
				}
				// The list reference is freed without a null check, unlike the array reference,
				// which is freed only when finalFrame is non-null.
				JNIEnv.DeleteLocalRef (native_fourCorners);
				global::System.GC.KeepAlive (finalFrame);
				global::System.GC.KeepAlive (fourCorners);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='startBalloonOpenAnimation' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("startBalloonOpenAnimation", "(I)V", "GetStartBalloonOpenAnimation_IHandler")]
		[Obsolete ("deprecated")]
		protected virtual unsafe void StartBalloonOpenAnimation (int id)
		{
			// Protected and deprecated. The int id is passed straight through as the single JNI
			// int argument.
			const string __id = "startBalloonOpenAnimation.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='toggleTorch' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("toggleTorch", "(Z)V", "GetToggleTorch_ZHandler")]
		public virtual unsafe void ToggleTorch (bool bTorchState)
		{
			// Passes the requested torch state as a boolean argument. TorchStatus is the getter
			// for reading the state back from Java.
			const string __id = "toggleTorch.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bTorchState);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
