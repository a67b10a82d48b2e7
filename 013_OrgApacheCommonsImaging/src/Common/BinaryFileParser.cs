/*
 * Wraps the Java class org.apache.commons.imaging.common.BinaryFileParser, whose instances carry a
 * java.nio.ByteOrder that can be set at construction or later. The order is read through the
 * ByteOrder property and changed only through the protected SetByteOrder method. Both also have
 * static n_ callbacks so Java calls can reach a managed override. Both DebugNumber overloads are
 * protected helpers invoked non-virtually with a message string, a value and a byte count. Every
 * call goes through the shared static _members table by its "name.signature" key.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryFileParser']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/BinaryFileParser", DoNotGenerateAcw=true)]
	public partial class BinaryFileParser : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, read from the cached peer-member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the base class with this class's member table for method lookup.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "Instance tracked by runtime.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Used to choose between calling the Java implementation directly and dispatching to a
			// managed subclass override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass; an instance of a subclass has a different
			// type and so takes the virtual path.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the reference
		/// it is given.
		/// </summary>
		protected BinaryFileParser (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryFileParser']/constructor[@name='BinaryFileParser' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BinaryFileParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already bound, as happens when the runtime
			// builds the wrapper for an object that Java created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object, binds its handle to this wrapper, then finishes
			// construction; the handle has to be set before FinishCreateInstance runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryFileParser']/constructor[@name='BinaryFileParser' and count(parameter)=1 and parameter[1][@type='java.nio.ByteOrder']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/nio/ByteOrder;)V", "")]
		public unsafe BinaryFileParser (global::Java.Nio.ByteOrder? byteOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null byteOrder is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new global::Java.Interop.JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/nio/ByteOrder;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/nio/ByteOrder;)V", this, __args);
			} finally {
				// Keeps byteOrder's Java handle valid until the constructor call returns.
				global::System.GC.KeepAlive (byteOrder);
			}
		}

		/// <summary>
		/// Delegate for the getByteOrder callback, created once on first request.
		/// </summary>
		static Delegate? cb_getByteOrder;
#pragma warning disable 0169
		static Delegate GetGetByteOrderHandler ()
		{
			if (cb_getByteOrder == null)
				cb_getByteOrder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetByteOrder);
			return cb_getByteOrder;
		}

		static IntPtr n_GetByteOrder (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the managed ByteOrder getter and returns a new local reference for Java; a
			// null result becomes a null reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryFileParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ByteOrder);
		}
#pragma warning restore 0169

		static Delegate? cb_setByteOrder_Ljava_nio_ByteOrder_;
#pragma warning disable 0169
		static Delegate GetSetByteOrder_Ljava_nio_ByteOrder_Handler ()
		{
			if (cb_setByteOrder_Ljava_nio_ByteOrder_ == null)
				cb_setByteOrder_Ljava_nio_ByteOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetByteOrder_Ljava_nio_ByteOrder_);
			return cb_setByteOrder_Ljava_nio_ByteOrder_;
		}

		/// <summary>
		/// Callback for Java setByteOrder calls on a managed subclass. The Java ByteOrder is
		/// wrapped without taking ownership before being passed on.
		/// </summary>
		static void n_SetByteOrder_Ljava_nio_ByteOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder)
		{
			global::Org.Apache.Commons.Imaging.Common.BinaryFileParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.BinaryFileParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteOrder? byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
			__this.SetByteOrder (byteOrder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryFileParser']/method[@name='getByteOrder' and count(parameter)=0]"
		public virtual unsafe global::Java.Nio.ByteOrder? ByteOrder {
			[global::Android.Runtime.Register ("getByteOrder", "()Ljava/nio/ByteOrder;", "GetGetByteOrderHandler")]
			get {
				// Cache key for the method ID within _members.
				const string __id = "getByteOrder.()Ljava/nio/ByteOrder;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper own the local reference; a null Java
				// result yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryFileParser']/method[@name='debugNumber' and count(parameter)=4 and parameter[1][@type='java.io.PrintWriter'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("debugNumber", "(Ljava/io/PrintWriter;Ljava/lang/String;II)V", "")]
		protected unsafe void DebugNumber (global::Java.IO.PrintWriter? pw, string? msg, int data, int bytes)
		{
			// Its Register attribute names no callback, so this method cannot be overridden from
			// Java and is called non-virtually.
			const string __id = "debugNumber.(Ljava/io/PrintWriter;Ljava/lang/String;II)V";
			// Converts msg into a Java string local reference, which the finally block deletes.
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((pw == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pw).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_msg);
				__args [2] = new global::Java.Interop.JniArgumentValue (data);
				__args [3] = new global::Java.Interop.JniArgumentValue (bytes);
				// Invokes the Java method non-virtually, so any override in a Java subclass is
				// bypassed.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
				// Keeps pw's Java handle valid until the call has finished.
				global::System.GC.KeepAlive (pw);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryFileParser']/method[@name='debugNumber' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("debugNumber", "(Ljava/lang/String;II)V", "")]
		protected unsafe void DebugNumber (string? msg, int data, int bytes)
		{
			const string __id = "debugNumber.(Ljava/lang/String;II)V";
			// The message becomes a temporary Java string, released in the finally block even if
			// the call throws.
			IntPtr native_msg = global::Android.Runtime.JNIEnv.NewString (msg);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_msg);
				__args [1] = new global::Java.Interop.JniArgumentValue (data);
				__args [2] = new global::Java.Interop.JniArgumentValue (bytes);
				// Unlike the four-argument overload, nothing is passed here that needs KeepAlive,
				// because data and bytes are plain ints.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common']/class[@name='BinaryFileParser']/method[@name='setByteOrder' and count(parameter)=1 and parameter[1][@type='java.nio.ByteOrder']]"
		[global::Android.Runtime.Register ("setByteOrder", "(Ljava/nio/ByteOrder;)V", "GetSetByteOrder_Ljava_nio_ByteOrder_Handler")]
		protected virtual unsafe void SetByteOrder (global::Java.Nio.ByteOrder? byteOrder)
		{
			// Invoked virtually, so a Java or managed subclass override of setByteOrder takes
			// effect.
			const string __id = "setByteOrder.(Ljava/nio/ByteOrder;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null is passed on as a Java null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (byteOrder);
			}
		}

		/// <summary>
		/// Shared table that holds the Java class and caches its method IDs; every member above
		/// resolves its Java method through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/BinaryFileParser", typeof (BinaryFileParser));
	}
}
