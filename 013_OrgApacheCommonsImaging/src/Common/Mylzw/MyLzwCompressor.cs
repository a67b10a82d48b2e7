/*
 * Exposes a Java LZW compressor to .NET by holding a JNI handle to a Java peer object and
 * forwarding every call to it. The constructors create the Java instance through _members and
 * adopt its local reference. Compress copies a managed byte array into a new Java array, invokes
 * the Java compress method, and converts the returned array back. n_Compress_arrayB handles the
 * opposite direction, when Java calls compress on an object whose override lives in .NET. The
 * nested IListener interface has two peers: IListenerInvoker wraps an existing Java listener for
 * .NET callers, and IListenerImplementor is a Java-visible listener that turns its callbacks into
 * .NET events carrying the EventArgs types declared here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Common.Mylzw {
	/// <summary>
	/// <para>LZW compressor.</para>
	/// </summary>
	/// <java-name>
	/// org/apache/commons/imaging/common/mylzw/MyLzwCompressor
	/// </java-name>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/mylzw/MyLzwCompressor", DoNotGenerateAcw=true)]
	public class MyLzwCompressor : global::Java.Lang.Object {

		/// <summary>
		/// Marshaling delegate for compress, built on first request by GetCompress_arrayBHandler
		/// and reused afterwards, so every registration gets the same delegate instance.
		/// </summary>
		static Delegate? cb_compress_arrayB;
		/// <summary>
		/// JNI handle of the Java class, read from the static _members table, so it stays valid for
		/// as long as the type is loaded.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an already existing Java object: it adopts javaReference as
		/// directed by transfer instead of creating a new Java instance.
		/// </summary>
		protected MyLzwCompressor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, keyed by the Java class name; every constructor and method in this
		/// class looks up its JNI IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/mylzw/MyLzwCompressor", typeof (MyLzwCompressor));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.common.mylzw']/class[@name='MyLzwCompressor']/constructor[@name='MyLzwCompressor' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteOrder'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/nio/ByteOrder;Z)V", "")]
		public unsafe MyLzwCompressor (int initialCodeSize, global::Java.Nio.ByteOrder? byteOrder, bool earlyLimit)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the peer is already bound to a Java object by the time this body runs, creating a
			// second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three argument slots on the stack, filled in the order of the
				// (ILjava/nio/ByteOrder;Z)V signature; a null byteOrder is passed as a null
				// reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (initialCodeSize);
				__args [1] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [2] = new JniArgumentValue (earlyLimit);
				// StartCreateInstance allocates the Java object for GetType(), so a subclass gets
				// its own Java type. SetHandle takes ownership of the returned local reference
				// before FinishCreateInstance runs the Java constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/nio/ByteOrder;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/nio/ByteOrder;Z)V", this, __args);
			} finally {
				// Only byteOrder's raw handle went into the argument block, so it must stay
				// reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (byteOrder);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.common.mylzw']/class[@name='MyLzwCompressor']/constructor[@name='MyLzwCompressor' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteOrder'] and parameter[3][@type='boolean'] and parameter[4][@type='org.apache.commons.imaging.common.mylzw.MyLzwCompressor.Listener']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/nio/ByteOrder;ZLorg/apache/commons/imaging/common/mylzw/MyLzwCompressor$Listener;)V", "")]
		public unsafe MyLzwCompressor (int initialCodeSize, global::Java.Nio.ByteOrder? byteOrder, bool earlyLimit, global::Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.IListener? listener)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the three-argument constructor: an already bound peer keeps its Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (initialCodeSize);
				__args [1] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
				__args [2] = new JniArgumentValue (earlyLimit);
				// A null listener becomes a null reference. Otherwise the cast requires the
				// listener to derive from Java.Lang.Object, because its Handle is what Java
				// receives.
				__args [3] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/nio/ByteOrder;ZLorg/apache/commons/imaging/common/mylzw/MyLzwCompressor$Listener;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/nio/ByteOrder;ZLorg/apache/commons/imaging/common/mylzw/MyLzwCompressor$Listener;)V", this, __args);
			} finally {
				// Both objects are passed only as raw handles, so each is kept reachable until the
				// Java constructor completes.
				global::System.GC.KeepAlive (byteOrder);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Named in the Register attribute on Compress. The runtime calls it when binding a .NET
		/// override of Compress to the Java method.
		/// </summary>
		static Delegate GetCompress_arrayBHandler ()
		{
			if (cb_compress_arrayB == null)
				cb_compress_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Compress_arrayB);
			return cb_compress_arrayB;
		}

		/// <summary>
		/// Runs when Java calls compress on an object that has a managed override. It finds the
		/// managed peer, copies the Java array into a new managed array, calls the virtual
		/// Compress, and returns a new Java array holding the result.
		/// </summary>
		static IntPtr n_Compress_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bytes = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.Compress (bytes));
			// After the override returns, its in-place edits to the input are copied back into the
			// Java array so the Java caller sees them. A null input array has nothing to copy.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.common.mylzw']/class[@name='MyLzwCompressor']/method[@name='compress' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("compress", "([B)[B", "GetCompress_arrayBHandler")]
		public virtual unsafe byte[] Compress (byte[]? bytes)
		{
			// Compress works on a Java copy of bytes rather than on the managed array itself.
			var native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				// Dispatch is virtual, keyed by the "compress.([B)[B" signature, so an override in
				// a Java subclass runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("compress.([B)[B", this, __args);
				// TransferLocalRef lets GetArray release the returned Java reference once its
				// contents have been copied into the managed byte[].
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// The Java array's contents are copied back into bytes, so changes the Java side
				// made to its input are visible here. The local reference is freed only after that
				// copy.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}

				// Keeps bytes reachable until the copy-back in this finally block has finished.
				global::System.GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Wraps a Java object implementing Listener so .NET code can call it through IListener.
		/// IListener's Register attribute names this class as the wrapper type.
		/// </summary>
		[Register ("org/apache/commons/imaging/common/mylzw/MyLzwCompressor$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/mylzw/MyLzwCompressor$Listener", typeof (IListenerInvoker));

			/// <summary>
			/// Handle of the Listener interface class. Validate tests incoming objects against it,
			/// unlike the per-instance class_ref.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Returns the instance field class_ref, which is the concrete Java class of the
				// wrapped object, not the interface.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class, taken in the constructor
			/// and released in Dispose. The method IDs below are looked up against it.
			/// </summary>
			IntPtr class_ref;

			public static new MyLzwCompressor.IListener GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return GetObject<MyLzwCompressor.IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, before the handle is adopted. An object
			/// that does not implement Listener throws InvalidCastException naming its Java class.
			/// </summary>
			static nint Validate (nint handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'org.apache.commons.imaging.common.mylzw.MyLzwCompressor.Listener'.");
				return handle;
			}

			/// <summary>
			/// The global reference is deleted and then zeroed, so a second Dispose does not delete
			/// it again. The base class then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference, valid only in the current JNI frame. It
				// is promoted to a global one and the local is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static global::System.Delegate? cb_clearCode_I;
			#pragma warning disable 0169
			/// <summary>
			/// Named in IListener.ClearCode's Register attribute; used when a .NET class
			/// implementing IListener receives clearCode calls from Java. Built once and cached in
			/// cb_clearCode_I.
			/// </summary>
			static global::System.Delegate GetClearCode_IHandler ()
			{
				if (cb_clearCode_I == null)
					cb_clearCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ClearCode_I);
				return cb_clearCode_I;
			}

			/// <summary>
			/// Looks up the managed implementation behind the Java object and forwards the int
			/// unchanged.
			/// </summary>
			static void n_ClearCode_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ClearCode (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Zero means the method ID has not been looked up yet. The first ClearCode call
			/// resolves it from class_ref, and later calls reuse it.
			/// </summary>
			global::System.IntPtr id_clearCode_I;

			/// <java-name>
			/// clearCode
			/// </java-name>
			public unsafe void ClearCode (int p0)
			{
				if (id_clearCode_I == IntPtr.Zero)
					id_clearCode_I = JNIEnv.GetMethodID (class_ref, "clearCode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallVoidMethod dispatches virtually on the Java object, so the concrete class's
				// clearCode runs.
				JNIEnv.CallVoidMethod (Handle, id_clearCode_I, __args);
			}

			static global::System.Delegate? cb_dataCode_I;
			#pragma warning disable 0169
			/// <summary>
			/// Same caching pattern as GetClearCode_IHandler, for dataCode.
			/// </summary>
			static global::System.Delegate GetDataCode_IHandler ()
			{
				if (cb_dataCode_I == null)
					cb_dataCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_DataCode_I);
				return cb_dataCode_I;
			}

			static void n_DataCode_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.DataCode (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Lazily resolved ID for dataCode, cached on this instance after the first DataCode
			/// call.
			/// </summary>
			global::System.IntPtr id_dataCode_I;

			/// <java-name>
			/// dataCode
			/// </java-name>
			public unsafe void DataCode (int p0)
			{
				if (id_dataCode_I == IntPtr.Zero)
					id_dataCode_I = JNIEnv.GetMethodID (class_ref, "dataCode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_dataCode_I, __args);
			}

			static global::System.Delegate? cb_eoiCode_I;
			#pragma warning disable 0169
			/// <summary>
			/// Same caching pattern as GetClearCode_IHandler, for eoiCode.
			/// </summary>
			static global::System.Delegate GetEoiCode_IHandler ()
			{
				if (cb_eoiCode_I == null)
					cb_eoiCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_EoiCode_I);
				return cb_eoiCode_I;
			}

			static void n_EoiCode_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.EoiCode (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Lazily resolved ID for eoiCode, cached on this instance after the first EoiCode
			/// call.
			/// </summary>
			global::System.IntPtr id_eoiCode_I;

			/// <java-name>
			/// eoiCode
			/// </java-name>
			public unsafe void EoiCode (int p0)
			{
				if (id_eoiCode_I == IntPtr.Zero)
					id_eoiCode_I = JNIEnv.GetMethodID (class_ref, "eoiCode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_eoiCode_I, __args);
			}

			static global::System.Delegate? cb_init_II;
			#pragma warning disable 0169
			/// <summary>
			/// Same caching pattern as the other handlers, but with a two-int marshaling delegate
			/// to match init's (II)V signature.
			/// </summary>
			static global::System.Delegate GetInit_IIHandler ()
			{
				if (cb_init_II == null)
					cb_init_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_Init_II);
				return cb_init_II;
			}

			static void n_Init_II (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Init (p0, p1);
			}
			#pragma warning restore 0169

			global::System.IntPtr id_init_II;

			/// <java-name>
			/// init
			/// </java-name>
			public unsafe void Init (int p0, int p1)
			{
				if (id_init_II == IntPtr.Zero)
					id_init_II = JNIEnv.GetMethodID (class_ref, "init", "(II)V");
				// Two slots, filled as p0 then p1 to match the order in the (II)V signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_init_II, __args);
			}
		}

		/// <summary>
		/// Managed view of the Java Listener interface, with four int callbacks. The type-level
		/// Register sends Java implementations to IListenerInvoker. Each member's Register names
		/// the handler getter used when .NET implements the method.
		/// </summary>
		[Register ("org/apache/commons/imaging/common/mylzw/MyLzwCompressor$Listener", "", "Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor/IListenerInvoker")]
		public interface IListener : IJavaObject, IJavaPeerable {
	
			/// <java-name>
			/// clearCode
			/// </java-name>
			[global::Android.Runtime.Register ("clearCode", "(I)V", "GetClearCode_IHandler:Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor/IListenerInvoker, CommonsImaging")]
			void ClearCode (int p0);
	
			/// <java-name>
			/// dataCode
			/// </java-name>
			[global::Android.Runtime.Register ("dataCode", "(I)V", "GetDataCode_IHandler:Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor/IListenerInvoker, CommonsImaging")]
			void DataCode (int p0);
	
			/// <java-name>
			/// eoiCode
			/// </java-name>
			[global::Android.Runtime.Register ("eoiCode", "(I)V", "GetEoiCode_IHandler:Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor/IListenerInvoker, CommonsImaging")]
			void EoiCode (int p0);
	
			/// <java-name>
			/// init
			/// </java-name>
			[global::Android.Runtime.Register ("init", "(II)V", "GetInit_IIHandler:Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor/IListenerInvoker, CommonsImaging")]
			void Init (int p0, int p1);
		}
	
		/// <summary>
		/// Carries the int passed to ClearCode. The value is fixed at construction and only exposed
		/// through P0.
		/// </summary>
		public class ClearCodeEventArgs : global::System.EventArgs {
			public ClearCodeEventArgs (int p0)
			{
				this.p0 = p0;
			}
	
			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the int passed to DataCode, read-only through P0.
		/// </summary>
		public class DataCodeEventArgs : global::System.EventArgs {
			public DataCodeEventArgs (int p0)
			{
				this.p0 = p0;
			}
	
			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the int passed to EoiCode, read-only through P0.
		/// </summary>
		public class EoiCodeEventArgs : global::System.EventArgs {
			public EoiCodeEventArgs (int p0)
			{
				this.p0 = p0;
			}
	
			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries both ints passed to Init, in order, as P0 and P1.
		/// </summary>
		public class InitEventArgs : global::System.EventArgs {
			public InitEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
	
			int p0;
			public int P0 {
				get { return p0; }
			}
	
			int p1;
			public int P1 {
				get { return p1; }
			}
		}


		/// <summary>
		/// Java-visible listener registered under its own Java class name. Each callback it
		/// receives from Java raises the matching handler field with the stored sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/apache/commons/imaging/common/mylzw/MyLzwCompressor_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Set once in the constructor and passed as sender to every handler, so subscribers
			/// see that object rather than this implementor.
			/// </summary>
			object sender;

#pragma warning disable 0649
			/// <summary>
			/// A null field means the matching callback has no subscriber and is silently ignored.
			/// </summary>
			public global::System.EventHandler<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.ClearCodeEventArgs>? ClearCodeHandler;
			public global::System.EventHandler<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.DataCodeEventArgs>? DataCodeHandler;
			public global::System.EventHandler<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.EoiCodeEventArgs>? EoiCodeHandler;
			public global::System.EventHandler<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.InitEventArgs>? InitHandler;
#pragma warning restore 0649

			/// <summary>
			/// Creates the Java side with its no-argument constructor. The base takes the local
			/// reference, and FinishCreateInstance then runs the Java constructor on that handle.
			/// </summary>
			public IListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/apache/commons/imaging/common/mylzw/MyLzwCompressor_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			public void ClearCode (int p0)
			{
				// The field is copied to a local before the null check, so a handler removed
				// between the check and the call cannot turn into a null invocation.
				global::System.EventHandler<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.ClearCodeEventArgs>? __h = ClearCodeHandler;
				if (__h != null)
					__h (sender, new global::Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.ClearCodeEventArgs (p0));
			}
#pragma warning restore 0169

#pragma warning disable 0169
			public void DataCode (int p0)
			{
				// Same local-copy pattern as ClearCode, raising DataCodeHandler.
				global::System.EventHandler<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.DataCodeEventArgs>? __h = DataCodeHandler;
				if (__h != null)
					__h (sender, new global::Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.DataCodeEventArgs (p0));
			}
#pragma warning restore 0169

#pragma warning disable 0169
			public void EoiCode (int p0)
			{
				// Same local-copy pattern as ClearCode, raising EoiCodeHandler.
				global::System.EventHandler<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.EoiCodeEventArgs>? __h = EoiCodeHandler;
				if (__h != null)
					__h (sender, new global::Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.EoiCodeEventArgs (p0));
			}
#pragma warning restore 0169

#pragma warning disable 0169
			public void Init (int p0, int p1)
			{
				// Same local-copy pattern, passing both ints to InitEventArgs in their original
				// order.
				global::System.EventHandler<global::Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.InitEventArgs>? __h = InitHandler;
				if (__h != null)
					__h (sender, new global::Org.Apache.Commons.Imaging.Common.Mylzw.MyLzwCompressor.InitEventArgs (p0, p1));
			}
#pragma warning restore 0169

			/// <summary>
			/// True only when all four handler fields are null, meaning no callback on this
			/// implementor would reach any subscriber.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.ClearCodeHandler == null &&
					value.DataCodeHandler == null &&
					value.EoiCodeHandler == null &&
					value.InitHandler == null;
			}
		}
	}
}
