/*
 * Wraps a Java factory class that exposes five string constants and one static method returning a
 * Fragment for a string id. LoadControllerFragment sends its string to Java and wraps whatever
 * Fragment comes back. The constants are ordinary strings of the same type as that id parameter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Misnap.Misnapworkflow_UX2.UI {
	[global::Android.Runtime.Register ("com/brivomex/misnap/misnapworkflow_UX2/ui/MiSnapFragmentFactory", DoNotGenerateAcw=true)]
	public class MiSnapFragmentFactory : global::Java.Lang.Object {
		/// <summary>
		/// Each Register attribute maps a constant to the Java field of that name, and each value
		/// is identical to its field name. Because these are C# const fields, their values are
		/// copied into calling code at build time.
		/// </summary>
		[Register ("MISNAP_BARCODE_CONTROLLER")]
		public const string MisnapBarcodeController = (string) "MISNAP_BARCODE_CONTROLLER";
		[Register ("MISNAP_CONTROLLER")]
		public const string MisnapController = (string) "MISNAP_CONTROLLER";
		[Register ("MISNAP_CREDIT_CARD_CONTROLLER")]
		public const string MisnapCreditCardController = (string) "MISNAP_CREDIT_CARD_CONTROLLER";
		[Register ("MISNAP_EXTRACTION_CONTROLLER")]
		public const string MisnapExtractionController = (string) "MISNAP_EXTRACTION_CONTROLLER";
		[Register ("MISNAP_HYBRID_BARCODE_CONTROLLER")]
		public const string MisnapHybridBarcodeController = (string) "MISNAP_HYBRID_BARCODE_CONTROLLER";

		/// <summary>
		/// Binds the Java class path to this type; LoadControllerFragment resolves its method ID
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/misnap/misnapworkflow_UX2/ui/MiSnapFragmentFactory", typeof (MiSnapFragmentFactory));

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
		/// The runtime uses this to wrap an existing Java object of this class.
		/// </summary>
		protected MiSnapFragmentFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe MiSnapFragmentFactory ()
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means Java already created the object, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register ("loadControllerFragment", "(Ljava/lang/String;)Landroidx/fragment/app/Fragment;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Unable to deduce proper preserve signature due to missing type information")]
		public static unsafe global::AndroidX.Fragment.App.Fragment? LoadControllerFragment (string? controllerId)
		{
			const string __id = "loadControllerFragment.(Ljava/lang/String;)Landroidx/fragment/app/Fragment;";
			// The id becomes a Java string local reference outside the try, so the finally block
			// always deletes it, including when the Java call throws.
			IntPtr native_controllerId = JNIEnv.NewString (controllerId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_controllerId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes over the returned local reference and wraps it as a Fragment; a null
				// result from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_controllerId);
			}
		}
	}
}
