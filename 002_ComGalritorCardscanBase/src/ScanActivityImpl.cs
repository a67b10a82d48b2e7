using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base {
	/// <summary>
	/// <para>Activity that scans a card and returns the card number and expiry as intent results</para><para><para> com.galritor.cardscan.base.ScanBaseActivity </para></para>
	/// </summary>
	[global::Android.Runtime.Register("com/galritor/cardscan/base/ScanActivityImpl", DoNotGenerateAcw=true)]
	public class ScanActivityImpl : global::Com.Galritor.Cardscan.Base.ScanBaseActivity {
		static Delegate? cb_onCardScanned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 1591

		/// <summary>
		/// Receives the recognized number and expiry. Per the class summary, they are returned as
		/// intent results under ResultCardNumber, ResultExpiryMonth and ResultExpiryYear.
		/// </summary>
		[global::Android.Runtime.Register ("onCardScanned", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnCardScanned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
	protected override unsafe void OnCardScanned (string? numberResult, string? month, string? year)
	{
		// Each NewString creates a Java local reference. A null string becomes a null reference.
		IntPtr native_numberResult = JNIEnv.NewString (numberResult);
		IntPtr native_month = JNIEnv.NewString (month);
		IntPtr native_year = JNIEnv.NewString (year);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_numberResult);
			__args [1] = new JniArgumentValue (native_month);
			__args [2] = new JniArgumentValue (native_year);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCardScanned.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			// Released in finally so the three local references are freed even when the Java call
			// throws. Otherwise repeated scans would fill the local reference table.
			JNIEnv.DeleteLocalRef (native_numberResult);
			JNIEnv.DeleteLocalRef (native_month);
			JNIEnv.DeleteLocalRef (native_year);
		}
	}

#pragma warning restore 1591

		static Delegate GetOnCardScanned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onCardScanned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onCardScanned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnCardScanned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onCardScanned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_OnCardScanned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_numberResult, IntPtr native_month, IntPtr native_year)
		{
			global::Com.Galritor.Cardscan.Base.ScanActivityImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanActivityImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the strings owned by the calling Java frame; managed code gets
			// copies of their text.
			string? numberResult = JNIEnv.GetString (native_numberResult, JniHandleOwnership.DoNotTransfer);
			string? month = JNIEnv.GetString (native_month, JniHandleOwnership.DoNotTransfer);
			string? year = JNIEnv.GetString (native_year, JniHandleOwnership.DoNotTransfer);
			__this.OnCardScanned (numberResult, month, year);
		}

		/// <summary>
		/// <para>Name for string extra for ScanActivityImpl input to set the API key</para>
		/// </summary>
		[Register ("API_KEY")]
		public const string ApiKey = "apiKey";

		/// <summary>
		/// <para>Name for string extra for ScanActivityImpl input to set camera permission message</para>
		/// </summary>
		[Register ("CAMERA_PERMISSION_MESSAGE")]
		public const string CameraPermissionMessage = "cameraPermissionMessage";

		/// <summary>
		/// <para>Name for string extra for ScanActivityImpl input to set camera permission title</para>
		/// </summary>
		[Register ("CAMERA_PERMISSION_TITLE")]
		public const string CameraPermissionTitle = "cameraPermissionTitle";

		/// <summary>
		/// <para>Name for string extra for ScanActivityImpl input to set position card text</para>
		/// </summary>
		[Register ("POSITION_CARD_TEXT")]
		public const string PositionCardText = "positionCardText";

		/// <summary>
		/// <para>Name of the card number intent result</para>
		/// </summary>
		[Register ("RESULT_CARD_NUMBER")]
		public const string ResultCardNumber = "cardNumber";

		/// <summary>
		/// <para>Name of the expiry month intent result</para>
		/// </summary>
		[Register ("RESULT_EXPIRY_MONTH")]
		public const string ResultExpiryMonth = "expiryMonth";

		/// <summary>
		/// <para>Name of the expiry year intent result</para>
		/// </summary>
		[Register ("RESULT_EXPIRY_YEAR")]
		public const string ResultExpiryYear = "expiryYear";

		/// <summary>
		/// <para>Name for string extra for ScanActivityImpl input to set scan card text</para>
		/// </summary>
		[Register ("SCAN_CARD_TEXT")]
		public const string ScanCardText = "scanCardText";

		/// <summary>
		/// <para>Name for bool extra for ScanActivityImpl input to show or hide enter card manually button</para>
		/// </summary>
		[Register ("SHOW_ENTER_CARD_MANUALLY_BUTTON")]
		public const string ShowEnterCardManuallyButton = "enterCardManuallyButton";

		/// <summary>
		/// Callers must use the extra and result constants above rather than their names, since a
		/// value can differ from its name. For example, ShowEnterCardManuallyButton is
		/// "enterCardManuallyButton". Being const, these values are copied into calling assemblies
		/// when they compile.
		/// </summary>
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

		protected ScanActivityImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/ScanActivityImpl", typeof (ScanActivityImpl));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScanActivityImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means Java created the activity, as the platform does when starting it,
			// and only the wrapper is being attached.
			if (Handle != IntPtr.Zero)
				return;

			{
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

	}
}
