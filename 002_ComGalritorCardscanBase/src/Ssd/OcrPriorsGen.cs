/*
 * Gives managed code two static Java methods that each return a two-dimensional float array.
 * CombinePriors takes no arguments, and GenPriors takes eight ints. Each result arrives as a Java
 * float[][] and is turned into a managed jagged array, one float[] per row. The class keeps no
 * state, and its constructor only creates a Java OcrPriorsGen object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base.Ssd {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='OcrPriorsGen']"
	[global::Android.Runtime.Register ("com/galritor/cardscan/base/ssd/OcrPriorsGen", DoNotGenerateAcw=true)]
	public partial class OcrPriorsGen : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Built once; it caches the method IDs for the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/ssd/OcrPriorsGen", typeof (OcrPriorsGen));

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected OcrPriorsGen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='OcrPriorsGen']/constructor[@name='OcrPriorsGen' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OcrPriorsGen () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Avoids creating a second Java object when a handle already exists.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='OcrPriorsGen']/method[@name='combinePriors' and count(parameter)=0]"
		[Register ("combinePriors", "()[[F", "")]
		public static unsafe float[][] CombinePriors ()
		{
			// GetArray reads the Java float[][] into managed float[] rows. TransferLocalRef
			// releases the returned local reference once the conversion is done.
			return (float[][]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("combinePriors.()[[F", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (float[]))!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='OcrPriorsGen']/method[@name='genPriors' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("genPriors", "(IIIIIIII)[[F", "")]
		public static unsafe float[][] GenPriors (int featureMapSize_height, int featureMapSize_width, int shrinkage_height, int shrinkage_width, int boxSizeMin, int boxSizeMax, int aspecRatioOne, int noOfPriors)
		{
			// The eight ints go in the order of the JNI signature (IIIIIIII). The Java method
			// tells them apart only by position, so swapping the height and width arguments would
			// go unnoticed here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (featureMapSize_height);
			__args [1] = new JniArgumentValue (featureMapSize_width);
			__args [2] = new JniArgumentValue (shrinkage_height);
			__args [3] = new JniArgumentValue (shrinkage_width);
			__args [4] = new JniArgumentValue (boxSizeMin);
			__args [5] = new JniArgumentValue (boxSizeMax);
			__args [6] = new JniArgumentValue (aspecRatioOne);
			__args [7] = new JniArgumentValue (noOfPriors);
			// The result is converted the same way as in CombinePriors, and the returned reference
			// is released afterwards.
			return (float[][]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("genPriors.(IIIIIIII)[[F", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (float[]))!;
		}

	}
}
