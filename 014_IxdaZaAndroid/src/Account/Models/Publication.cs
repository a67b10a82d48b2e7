/*
 * Wraps a Java model object with five string properties so that managed code and Java share one
 * instance through JNI. Each managed getter or setter looks up the Java method in the shared
 * _members table by its name-and-signature id, then invokes it on the Java peer and converts
 * strings to and from JNI references. Calls can also go the other way. Each Register attribute
 * names a handler method that builds, once, a delegate to an n_ callback. When a managed subclass
 * overrides a property, Java reaches that override through the callback, which finds the managed
 * wrapper for the Java handle and reads or writes the same property.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace IxdaZa.Android.Account.Models {

	/// <summary>
	/// Maps this managed type to the named Java class. DoNotGenerateAcw means no Java callable
	/// wrapper is produced for this type itself, so the Java class must already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/account/models/Publication", DoNotGenerateAcw=true)]
	public class Publication : global::Java.Lang.Object {


		/// <summary>
		/// Creates a new Java object through its no-argument constructor unless a Java peer is
		/// already attached. Passing the runtime type lets StartCreateInstance choose the right
		/// class when the instance is a managed subclass. SetHandle with TransferLocalRef takes
		/// over the returned local reference. The Start, SetHandle, Finish order must hold so that
		/// construction completes on a peer this wrapper already owns.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Publication ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, for example
			// while the runtime activates it for an existing Java instance, so creating another
			// one here would leave that object unbound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getDate callback. It stays null until
		/// GetGetDateHandler first runs; every accessor below repeats the same cache, handler and
		/// callback pattern.
		/// </summary>
		static Delegate? cb_getDate;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this handler. The runtime calls it when it
		/// registers native methods for a managed subclass. It wraps n_GetDate with
		/// JNINativeWrapper.CreateDelegate on the first call and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate == null)
				cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
			return cb_getDate;
		}

		/// <summary>
		/// Entered from Java with the JNI environment and the Java object's handle. It finds the
		/// managed wrapper without taking over that handle (DoNotTransfer) and reads Date, so any
		/// managed override runs. It then returns a new local string reference for Java. For
		/// example, an override returning null yields IntPtr.Zero, which Java sees as null.
		/// </summary>
		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Account.Models.Publication __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Publication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Date);
		}
#pragma warning restore 0169

		static Delegate? cb_setDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDate_Ljava_lang_String_Handler ()
		{
			if (cb_setDate_Ljava_lang_String_ == null)
				cb_setDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDate_Ljava_lang_String_);
			return cb_setDate_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference still belongs to the Java caller, so it is converted with
		/// DoNotTransfer and not deleted. Assigning Date sends the call to a managed override of
		/// the setter, if there is one.
		/// </summary>
		static void n_SetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			global::IxdaZa.Android.Account.Models.Publication __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Publication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? date = JNIEnv.GetString (native_date, JniHandleOwnership.DoNotTransfer);
			__this.Date = date;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so that a managed subclass can override it. The base accessors simply forward to
		/// the Java getDate and setDate methods.
		/// </summary>
		public virtual unsafe string Date {
			[Register ("getDate", "()Ljava/lang/String;", "GetGetDateHandler")]
			get {
				// The id takes the form name.signature; _members uses it to look up the Java
				// method ID and cache it.
				const string __id = "getDate.()Ljava/lang/String;";

				// The call returns a local reference. GetString with TransferLocalRef turns it
				// into a managed string and deletes the reference, so no local reference builds up
				// per call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setDate", "(Ljava/lang/String;)V", "GetSetDate_Ljava_lang_String_Handler")]
			set {
				// NewString allocates a JNI local reference, or returns IntPtr.Zero for a null
				// value. The finally block deletes it even if the Java call throws, which stops
				// repeated sets from filling the thread's local reference table.
				IntPtr native_value = JNIEnv.NewString (value);

				const string __id = "setDate.(Ljava/lang/String;)V";
				try {
					// One stack slot, matching the single String parameter in the method
					// signature.
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Publisher follows the same cache, handler, callback and accessor steps as Date, bound to
		/// getPublisher and setPublisher.
		/// </summary>
		static Delegate? cb_getPublisher;
#pragma warning disable 0169
		static Delegate GetGetPublisherHandler ()
		{
			if (cb_getPublisher == null)
				cb_getPublisher = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPublisher);
			return cb_getPublisher;
		}

		static IntPtr n_GetPublisher (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Account.Models.Publication __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Publication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Publisher);
		}
#pragma warning restore 0169

		static Delegate? cb_setPublisher_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPublisher_Ljava_lang_String_Handler ()
		{
			if (cb_setPublisher_Ljava_lang_String_ == null)
				cb_setPublisher_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPublisher_Ljava_lang_String_);
			return cb_setPublisher_Ljava_lang_String_;
		}

		static void n_SetPublisher_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_publisher)
		{
			global::IxdaZa.Android.Account.Models.Publication __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Publication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? publisher = JNIEnv.GetString (native_publisher, JniHandleOwnership.DoNotTransfer);
			__this.Publisher = publisher;
		}
#pragma warning restore 0169

		public virtual unsafe string Publisher {
			[Register ("getPublisher", "()Ljava/lang/String;", "GetGetPublisherHandler")]
			get {
				const string __id = "getPublisher.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setPublisher", "(Ljava/lang/String;)V", "GetSetPublisher_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);

				const string __id = "setPublisher.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Summary uses the same pattern, bound to getSummary and setSummary.
		/// </summary>
		static Delegate? cb_getSummary;
#pragma warning disable 0169
		static Delegate GetGetSummaryHandler ()
		{
			if (cb_getSummary == null)
				cb_getSummary = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSummary);
			return cb_getSummary;
		}

		static IntPtr n_GetSummary (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Account.Models.Publication __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Publication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Summary);
		}
#pragma warning restore 0169

		static Delegate? cb_setSummary_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSummary_Ljava_lang_String_Handler ()
		{
			if (cb_setSummary_Ljava_lang_String_ == null)
				cb_setSummary_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSummary_Ljava_lang_String_);
			return cb_setSummary_Ljava_lang_String_;
		}

		static void n_SetSummary_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_summary)
		{
			global::IxdaZa.Android.Account.Models.Publication __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Publication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? summary = JNIEnv.GetString (native_summary, JniHandleOwnership.DoNotTransfer);
			__this.Summary = summary;
		}
#pragma warning restore 0169

		public virtual unsafe string Summary {
			[Register ("getSummary", "()Ljava/lang/String;", "GetGetSummaryHandler")]
			get {
				const string __id = "getSummary.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setSummary", "(Ljava/lang/String;)V", "GetSetSummary_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);

				const string __id = "setSummary.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Title uses the same pattern, bound to getTitle and setTitle.
		/// </summary>
		static Delegate? cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Account.Models.Publication __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Publication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		static Delegate? cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			global::IxdaZa.Android.Account.Models.Publication __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Publication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			__this.Title = title;
		}
#pragma warning restore 0169

		public virtual unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);

				const string __id = "setTitle.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Url uses the same pattern, bound to getUrl and setUrl.
		/// </summary>
		static Delegate? cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);
			return cb_getUrl;
		}

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Account.Models.Publication __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Publication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		static Delegate? cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::IxdaZa.Android.Account.Models.Publication __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Publication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.Url = url;
		}
#pragma warning restore 0169

		public virtual unsafe string Url {
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);

				const string __id = "setUrl.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Member table keyed by the Java class name and this managed type. The constructor, every
		/// accessor and the overrides below all go through it, and it caches method IDs under the
		/// __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/account/models/Publication", typeof (IxdaZa.Android.Account.Models.Publication));


		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class handle of the bound Java class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type this binding level
		/// stands for. The base compares these with an instance's actual type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// tells the wrapper whether to take over the given reference. The runtime uses this path
		/// when it needs a managed wrapper for a Java handle, as GetObject does in the callbacks
		/// above.
		/// </summary>
		protected Publication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
