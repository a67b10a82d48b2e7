/*
 * Carries the JPEG segment-walking callbacks between Java and managed code in both directions.
 * When Java calls a managed IVisitor, the call lands in a static n_ method. The runtime finds that
 * method through the handler name in the member's Register attribute, and a Get...Handler method
 * builds and caches the delegate for it. When managed code calls a Java visitor that has no
 * managed type, the call goes through IVisitorInvoker. It looks up method IDs on first use and
 * turns byte arrays into Java arrays for the call. Either way, arrays are copied back after the
 * call, so the caller sees any bytes the callee wrote.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Jpeg {

	/// <summary>
	/// Binds the Java JPEG segment walker. Only its nested Visitor interface is used from this
	/// assembly (JpegDecoder implements it), so the class itself carries only the peer plumbing.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/jpeg/JpegUtils", DoNotGenerateAcw=true)]
	public class JpegUtils : global::Java.Lang.Object {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Member lookups for this class go through the single static _members table, which is
			// resolved from the JpegUtils Java class name.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The base Java.Lang.Object uses ThresholdClass together with ThresholdType when it
			// dispatches calls to Java.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// transfer says whether this wrapper takes over the JNI reference (local or global) or
		/// leaves it to the caller.
		/// </summary>
		protected JpegUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type; the second argument ties the Java class to the managed type that
		/// ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/JpegUtils", typeof (JpegUtils));

		/// <summary>
		/// Binds the Java JpegUtils$Visitor callback interface, with the three members JpegDecoder
		/// implements.
		/// </summary>
		[Register ("org/apache/commons/imaging/formats/jpeg/JpegUtils$Visitor", "", "Org.Apache.Commons.Imaging.Formats.Jpeg.JpegUtils/IVisitorInvoker")]
		public partial interface IVisitor : IJavaObject {

			/// <summary>
			/// "()Z" means no arguments and a boolean result. The third string names the handler
			/// method and the assembly, CommonsImaging, where the runtime looks it up.
			/// </summary>
			[Register ("beginSOS", "()Z", "GetBeginSOSHandler:Org.Apache.Commons.Imaging.Formats.Jpeg.JpegUtils/IVisitorInvoker, CommonsImaging")]
			bool BeginSOS ();

			/// <summary>
			/// "(I[B[B)V" takes an int and two byte arrays and returns nothing; the managed
			/// parameter order must match it.
			/// </summary>
			[Register ("visitSOS", "(I[B[B)V", "GetVisitSOS_IarrayBarrayBHandler:Org.Apache.Commons.Imaging.Formats.Jpeg.JpegUtils/IVisitorInvoker, CommonsImaging")]
			void VisitSOS (int marker, byte[] markerBytes, byte[] imageData);

			/// <summary>
			/// "(I[BI[B[B)Z" takes an int, a byte array, an int and two byte arrays, in that order,
			/// and returns a boolean.
			/// </summary>
			[Register ("visitSegment", "(I[BI[B[B)Z", "GetVisitSegment_IarrayBIarrayBarrayBHandler:Org.Apache.Commons.Imaging.Formats.Jpeg.JpegUtils/IVisitorInvoker, CommonsImaging")]
			bool VisitSegment (int marker, byte[] markerBytes, int segmentLength, byte[] segmentLengthBytes, byte[] segmentData);
		}

		/// <summary>
		/// Wraps Java objects that implement JpegUtils$Visitor but have no managed type of their own.
		/// Method IDs are looked up on the object's runtime class, held in class_ref.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/jpeg/JpegUtils$Visitor", DoNotGenerateAcw=true)]
		internal class IVisitorInvoker : global::Java.Lang.Object, IVisitor {

			/// <summary>
			/// A global reference to the wrapped object's own runtime class rather than to the
			/// interface. Method IDs are resolved against it, the constructor sets it and Dispose
			/// releases it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				// The interface's class handle; Validate uses it to check that a handle implements
				// Visitor.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Returns the object's runtime class rather than the interface class that the
				// other bindings return.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IVisitor GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Returns the managed peer for the handle, wrapping it if needed, with transfer
				// deciding who owns the reference.
				return global::Java.Lang.Object.GetObject<IVisitor> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs inside the base constructor call, so a handle that does not implement
				// Visitor raises InvalidCastException naming its real class, and no peer is built
				// for it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.apache.commons.imaging.formats.jpeg.JpegUtils.Visitor"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global reference is deleted only while it is set, and resetting it to zero
				// turns a second Dispose into a no-op for it; base.Dispose runs last.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IVisitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that lasts only for the current JNI
				// frame. It is promoted to a global one and the local is deleted at once, and
				// Handle is valid here only because the base constructor has already run.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The static field keeps the delegate reachable for as long as Java may call through
			/// it, and it is built only on the first request.
			/// </summary>
			static Delegate cb_beginSOS;
#pragma warning disable 0169
			static Delegate GetBeginSOSHandler ()
			{
				if (cb_beginSOS == null)
					cb_beginSOS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_BeginSOS);
				return cb_beginSOS;
			}

			static bool n_BeginSOS (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer for the Java this without taking ownership of the
				// reference, then calls the managed implementation.
				var __this = global::Java.Lang.Object.GetObject<IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.BeginSOS ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Resolved against class_ref on the first call and reused afterwards, once per invoker
			/// instance.
			/// </summary>
			IntPtr id_beginSOS;
			public unsafe bool BeginSOS ()
			{
				if (id_beginSOS == IntPtr.Zero)
					id_beginSOS = JNIEnv.GetMethodID (class_ref, "beginSOS", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_beginSOS);
			}

			static Delegate cb_visitSOS_IarrayBarrayB;
#pragma warning disable 0169
			static Delegate GetVisitSOS_IarrayBarrayBHandler ()
			{
				if (cb_visitSOS_IarrayBarrayB == null)
					cb_visitSOS_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_VisitSOS_IarrayBarrayB);
				return cb_visitSOS_IarrayBarrayB;
			}

			static void n_VisitSOS_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int marker, IntPtr native_markerBytes, IntPtr native_imageData)
			{
				var __this = global::Java.Lang.Object.GetObject<IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java arrays become managed copies while Java keeps its references, hence
				// DoNotTransfer.
				byte[] markerBytes = (byte[]) JNIEnv.GetArray (native_markerBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
				byte[] imageData = (byte[]) JNIEnv.GetArray (native_imageData, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.VisitSOS (marker, markerBytes, imageData);
				// The copy back lets Java see writes made by the managed visitor; if it sets
				// imageData[0] to 0, Java reads 0 after the call. It is skipped for any array that
				// came out null.
				if (markerBytes != null)
					JNIEnv.CopyArray (markerBytes, native_markerBytes);
				if (imageData != null)
					JNIEnv.CopyArray (imageData, native_imageData);
			}
#pragma warning restore 0169

			IntPtr id_visitSOS_IarrayBarrayB;
			public unsafe void VisitSOS (int marker, byte[] markerBytes, byte[] imageData)
			{
				if (id_visitSOS_IarrayBarrayB == IntPtr.Zero)
					id_visitSOS_IarrayBarrayB = JNIEnv.GetMethodID (class_ref, "visitSOS", "(I[B[B)V");
				// NewArray copies each managed array into a new Java array before the call.
				IntPtr native_markerBytes = JNIEnv.NewArray (markerBytes);
				IntPtr native_imageData = JNIEnv.NewArray (imageData);
				// The slot order must match the "(I[B[B)V" signature: marker first, then the two
				// array handles.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (marker);
				__args [1] = new JValue (native_markerBytes);
				__args [2] = new JValue (native_imageData);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_visitSOS_IarrayBarrayB, __args);
				// After the call, each non-null array is refreshed from the Java copy and its
				// local reference is released.
				if (markerBytes != null) {
					JNIEnv.CopyArray (native_markerBytes, markerBytes);
					JNIEnv.DeleteLocalRef (native_markerBytes);
				}
				if (imageData != null) {
					JNIEnv.CopyArray (native_imageData, imageData);
					JNIEnv.DeleteLocalRef (native_imageData);
				}
			}

			static Delegate cb_visitSegment_IarrayBIarrayBarrayB;
#pragma warning disable 0169
			static Delegate GetVisitSegment_IarrayBIarrayBarrayBHandler ()
			{
				if (cb_visitSegment_IarrayBIarrayBarrayB == null)
					cb_visitSegment_IarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILILL_Z) n_VisitSegment_IarrayBIarrayBarrayB);
				return cb_visitSegment_IarrayBIarrayBarrayB;
			}

			static bool n_VisitSegment_IarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int marker, IntPtr native_markerBytes, int segmentLength, IntPtr native_segmentLengthBytes, IntPtr native_segmentData)
			{
				var __this = global::Java.Lang.Object.GetObject<IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Three arrays are copied in, in the same order as the signature, and each
				// non-null one is copied back after the call before the boolean goes to Java.
				byte[] markerBytes = (byte[]) JNIEnv.GetArray (native_markerBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
				byte[] segmentLengthBytes = (byte[]) JNIEnv.GetArray (native_segmentLengthBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
				byte[] segmentData = (byte[]) JNIEnv.GetArray (native_segmentData, JniHandleOwnership.DoNotTransfer, typeof (byte));
				bool __ret = __this.VisitSegment (marker, markerBytes, segmentLength, segmentLengthBytes, segmentData);
				if (markerBytes != null)
					JNIEnv.CopyArray (markerBytes, native_markerBytes);
				if (segmentLengthBytes != null)
					JNIEnv.CopyArray (segmentLengthBytes, native_segmentLengthBytes);
				if (segmentData != null)
					JNIEnv.CopyArray (segmentData, native_segmentData);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_visitSegment_IarrayBIarrayBarrayB;
			public unsafe bool VisitSegment (int marker, byte[] markerBytes, int segmentLength, byte[] segmentLengthBytes, byte[] segmentData)
			{
				if (id_visitSegment_IarrayBIarrayBarrayB == IntPtr.Zero)
					id_visitSegment_IarrayBIarrayBarrayB = JNIEnv.GetMethodID (class_ref, "visitSegment", "(I[BI[B[B)Z");
				// Each managed array is copied into its own Java array; the null checks after the
				// call decide which ones are read back and released.
				IntPtr native_markerBytes = JNIEnv.NewArray (markerBytes);
				IntPtr native_segmentLengthBytes = JNIEnv.NewArray (segmentLengthBytes);
				IntPtr native_segmentData = JNIEnv.NewArray (segmentData);
				// The five slots follow "(I[BI[B[B)Z": marker, markerBytes, segmentLength,
				// segmentLengthBytes, segmentData.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (marker);
				__args [1] = new JValue (native_markerBytes);
				__args [2] = new JValue (segmentLength);
				__args [3] = new JValue (native_segmentLengthBytes);
				__args [4] = new JValue (native_segmentData);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_visitSegment_IarrayBIarrayBarrayB, __args);
				if (markerBytes != null) {
					JNIEnv.CopyArray (native_markerBytes, markerBytes);
					JNIEnv.DeleteLocalRef (native_markerBytes);
				}
				if (segmentLengthBytes != null) {
					JNIEnv.CopyArray (native_segmentLengthBytes, segmentLengthBytes);
					JNIEnv.DeleteLocalRef (native_segmentLengthBytes);
				}
				if (segmentData != null) {
					JNIEnv.CopyArray (native_segmentData, segmentData);
					JNIEnv.DeleteLocalRef (native_segmentData);
				}
				return __ret;
			}

			/// <summary>
			/// Unlike JpegUtils, this table is keyed to the nested Visitor class name, with
			/// IVisitorInvoker as its managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/jpeg/JpegUtils$Visitor", typeof (IVisitorInvoker));
		}
	}
}
