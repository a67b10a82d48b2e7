/*
 * Wraps a serializable Java object that is built from one string and answers a fixed set of
 * boolean queries. Each property, and the single method Is1LineMrz, makes a fresh JNI call with no
 * arguments and returns the Java boolean unchanged. Nothing is cached on the .NET side, so every
 * read goes back to the Java object. All calls share the static _members table, which resolves the
 * Java class and each method by a name-plus-signature key.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

using Object = Java.Lang.Object;
using String = Java.Lang.String;

namespace Com.Brivomex.Misnap.Params {
	/// <summary>
	/// Because the class is sealed, no managed subclass exists. The getters' abstract-style calls
	/// always dispatch virtually on the Java object and never skip a .NET override.
	/// </summary>
	[Register ("com/brivomex/misnap/params/DocType", DoNotGenerateAcw=true)]
	public sealed class DocType : Java.Lang.Object, global::Java.IO.ISerializable {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether this wrapper takes over the given reference.
		/// </summary>
		internal DocType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/brivomex/misnap/params/DocType", typeof (DocType));

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DocType (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The .NET string is copied into a Java string local reference. The finally block
			// deletes it on both success and failure, so repeated construction does not pile up
			// local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// GetType() selects which Java class is allocated. The handle is attached before
				// FinishCreateInstance runs the Java constructor, so the wrapper already owns the
				// object when the constructor executes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public unsafe bool IsAutoInsurance {
			[Register ("isAutoInsurance", "()Z", "")]
			get {
				// __id is the key used to look up the Java method. ()Z means no arguments and a
				// Java boolean return, and it must match the Java method exactly or the lookup
				// fails at call time.
				const string __id = "isAutoInsurance.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// This is a new JNI call on every read, so the result is whatever the Java object
				// reports at that moment.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsBalanceTransfer {
			[Register ("isBalanceTransfer", "()Z", "")]
			get {
				const string __id = "isBalanceTransfer.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		/// <summary>
		/// This is the same no-argument boolean query as the properties, exposed as a method rather
		/// than as a property.
		/// </summary>
		[Register ("is1LineMrz", "()Z", "")]
		public unsafe bool Is1LineMrz ()
		{
			const string __id = "is1LineMrz.()Z";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		public unsafe bool IsBarcode {
			[Register ("isBarcode", "()Z", "")]
			get {
				const string __id = "isBarcode.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsBillPay {
			[Register ("isBillPay", "()Z", "")]
			get {
				const string __id = "isBillPay.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsBusinessCard {
			[Register ("isBusinessCard", "()Z", "")]
			get {
				const string __id = "isBusinessCard.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsCameraOnly {
			[Register ("isCameraOnly", "()Z", "")]
			get {
				const string __id = "isCameraOnly.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsCheck {
			[Register ("isCheck", "()Z", "")]
			get {
				const string __id = "isCheck.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsCheckBack {
			[Register ("isCheckBack", "()Z", "")]
			get {
				const string __id = "isCheckBack.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsCheckFront {
			[Register ("isCheckFront", "()Z", "")]
			get {
				const string __id = "isCheckFront.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsCreditCard {
			[Register ("isCreditCard", "()Z", "")]
			get {
				const string __id = "isCreditCard.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsIdCardBack {
			[Register ("isIdCardBack", "()Z", "")]
			get {
				const string __id = "isIdCardBack.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsIdCardFront {
			[Register ("isIdCardFront", "()Z", "")]
			get {
				const string __id = "isIdCardFront.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsIdDocument {
			[Register ("isIdDocument", "()Z", "")]
			get {
				const string __id = "isIdDocument.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsLicense {
			[Register ("isLicense", "()Z", "")]
			get {
				const string __id = "isLicense.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsPassport {
			[Register ("isPassport", "()Z", "")]
			get {
				const string __id = "isPassport.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsTD1 {
			[Register ("isTD1", "()Z", "")]
			get {
				const string __id = "isTD1.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		public unsafe bool IsVin {
			[Register ("isVin", "()Z", "")]
			get {
				const string __id = "isVin.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		/// <summary>
		/// The queries are independent, because the wrapper computes nothing itself. Any overlap
		/// between two of them, such as IsPassport and IsTD1 both being true, is decided entirely
		/// by the Java implementation.
		/// </summary>
		public unsafe bool IsPDF417 {
			[Register ("isPDF417", "()Z", "")]
			get {
				const string __id = "isPDF417.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}

		/// <summary>
		/// A new query copies this pattern. The Java name and the Z return code must agree in both
		/// the Register attribute and __id.
		/// </summary>
		public unsafe bool IsW2 {
			[Register ("isW2", "()Z", "")]
			get {
				const string __id = "isW2.()Z";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			}
		}
	}
}
