/*
 * Lets C# read a Java metadata object's item list and its prefixed text dump, and lets managed
 * subclasses override both. Outbound, each member names its Java method by a name-and-signature id
 * and calls it through the shared _members table, converting strings and lists at the JNI
 * boundary. Inbound, each Register attribute names a handler getter that lazily builds a delegate
 * to an n_ method; that method finds the managed peer for the Java object and calls the virtual
 * member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Common {

	/// <summary>
	/// Binds the Java general-purpose ImageMetadata implementation that TiffImageMetadata and its
	/// Directory derive from. It supplies the Items and ToString(prefix) members of IImageMetadata,
	/// which Directory also relies on for IImageMetadataImageMetadataItem.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/common/GenericImageMetadata", DoNotGenerateAcw=true)]
	public class GenericImageMetadata : global::Java.Lang.Object, global::Org.Apache.Commons.Imaging.Common.IImageMetadata {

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

		protected GenericImageMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getItems;
#pragma warning disable 0169
		static Delegate GetGetItemsHandler ()
		{
			// Built on the first request, then returned from the static field on every later call.
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetItems);
			return cb_getItems;
		}

		/// <summary>
		/// Java reaches this through the delegate; native__this is the Java object whose getItems
		/// was called, and the return value is a local reference handed back to Java.
		/// </summary>
		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference still belongs to the JNI caller, so the wrapper
			// must not delete it.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.GenericImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual Items, so a managed override supplies the list, then converts it
			// to a java.util.List local reference.
			return JavaList<global::Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItem>.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItem> Items {
			[Register ("getItems", "()Ljava/util/List;", "GetGetItemsHandler")]
			get {
				// Java name plus JNI signature, here no arguments and a java.util.List result; it
				// must match the Register attribute above.
				const string __id = "getItems.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the JavaList wrapper take over the call's local reference,
				// so the reference is released with the wrapper rather than left open.
				return JavaList<global::Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_toString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToString_Ljava_lang_String_Handler ()
		{
			if (cb_toString_Ljava_lang_String_ == null)
				cb_toString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToString_Ljava_lang_String_);
			return cb_toString_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is turned into a .NET string before the managed call, and the
		/// .NET result becomes a new Java string for the return.
		/// </summary>
		static IntPtr n_ToString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_prefix)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.GenericImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string prefix = JNIEnv.GetString (native_prefix, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString (prefix));
		}
#pragma warning restore 0169

		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler")]
		public virtual unsafe string ToString (string prefix)
		{
			const string __id = "toString.(Ljava/lang/String;)Ljava/lang/String;";
			// Makes a Java copy of prefix as a local reference, which this method owns and must
			// delete.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			try {
				// One argument slot on the stack, matching the single String parameter in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_prefix);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java string and releases its local reference in the same
				// step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the prefix reference is always freed.
				JNIEnv.DeleteLocalRef (native_prefix);
			}
		}

		/// <summary>
		/// Shared by every instance; it resolves the Java class from this name and looks up methods
		/// by the __id strings above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/GenericImageMetadata", typeof (GenericImageMetadata));

		/// <summary>
		/// Binds the Java GenericImageMetadata$GenericImageMetadataItem that TiffImageMetadata's
		/// TiffMetadataItem derives from; only the peer plumbing is bound here.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/imaging/common/GenericImageMetadata$GenericImageMetadataItem", DoNotGenerateAcw=true)]
		public class GenericImageMetadataItem : global::Java.Lang.Object {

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
			/// Protected, so wrappers are made only from existing Java references, by subclasses or
			/// the runtime, and never through a Java constructor.
			/// </summary>
			protected GenericImageMetadataItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/common/GenericImageMetadata$GenericImageMetadataItem", typeof (GenericImageMetadataItem));
		}
	}
}
