using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Common {

	/// <summary>
	/// Binds the Java factory interface that ImageParser asks for the images it builds.
	/// SimpleBufferedImageFactory implements it; no member of it is called from this assembly.
	/// </summary>
	[Register ("org/apache/commons/imaging/common/BufferedImageFactory", "", "Org.Apache.Commons.Imaging.Common.IBufferedImageFactoryInvoker")]
	public partial interface IBufferedImageFactory : IJavaObject {
	}

	/// <summary>
	/// Wraps Java objects that implement BufferedImageFactory but have no managed type of their own.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/BufferedImageFactory", DoNotGenerateAcw=true)]
	internal class IBufferedImageFactoryInvoker : global::Java.Lang.Object, IBufferedImageFactory {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IBufferedImageFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBufferedImageFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.apache.commons.imaging.common.BufferedImageFactory"));
			return handle;
		}

		public IBufferedImageFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/BufferedImageFactory", typeof (IBufferedImageFactoryInvoker));
	}
}
