/*
 * Wraps two Java model classes, Favorite and Favorites, so managed code can read and write their
 * fields through JNI, and so Java code can call back into managed overrides of those fields. Each
 * property getter calls the Java getter through the shared _members peer table, using a
 * "name.signature" key, and converts the returned local reference into a .NET string or list. Each
 * setter turns the value into a Java local reference, passes it to the Java setter, and then
 * releases it. Each Java method also has a lazily built static delegate and an n_ entry point,
 * which find the managed peer of the Java object and forward to the virtual property. Favorites
 * holds six lists whose elements come back as Favorite wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace IxdaZa.Android.Account.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorite']"
	[global::Android.Runtime.Register("com/lanribex/android/sdk/account/models/Favorite", DoNotGenerateAcw = true)]
	public partial class Favorite : global::Java.Lang.Object
	{
		/// <summary>
		/// Handle of the Java class com/lanribex/android/sdk/account/models/Favorite, read from the
		/// peer table so every caller shares the one class reference it holds; "new" hides the
		/// inherited class_ref of Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Object this type's peer table, so inherited members resolve method IDs
		/// against the Favorite Java class rather than against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager'" +
			" which has 'RequiresUnreferencedCodeAttribute' can break functionality when remo" +
			"ving unreferenced code.", Justification = "jnimember type is already preserved")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The same static table for every instance; nothing per-instance is stored here.
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports to the base Object the Java class this wrapper covers, and pairs with
		/// ThresholdType below so both describe the same class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager'" +
			" which has 'RequiresUnreferencedCodeAttribute' can break functionality when remo" +
			"ving unreferenced code.", Justification = "jnimember type is already preserved")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The same handle that class_ref returns, so the two must stay backed by the same
			// _members entry.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the managed type registered in _members, here typeof(Favorite), as the
		/// counterpart of ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.ManagedPeerType'" +
			" which has 'RequiresUnreferencedCodeAttribute' can break functionality when remo" +
			"ving unreferenced code.", Justification = "jnimember type is already preserved")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, for example one found by GetObject in the n_ methods;
		/// transfer decides whether the wrapper takes over that reference (TransferLocalRef,
		/// TransferGlobalRef) or only borrows it (DoNotTransfer).
		/// </summary>
		protected Favorite (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Peer table keyed by the JNI class name and typeof(Favorite); every __id key below is
		/// resolved against this class, so the string must match the Java class name exactly, with
		/// slashes as package separators.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/account/models/Favorite", typeof (Favorite));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorite']/constructor[@name='Favorite' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Favorite () : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already attached when this body runs, as when the Java side
			// drives construction of the peer, making another Java object would give this wrapper
			// two peers, so it returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument constructor: empty parameter list and V for a void
			// return.
			const global::System.String __id = "()V";
			// Passes the runtime type rather than typeof(Favorite), so a managed subclass gets the
			// Java class registered for that subclass instead of plain Favorite.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle has to be set before FinishCreateInstance, because that call works on
			// this instance through its handle; TransferLocalRef lets the wrapper take over the
			// new reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction on the Java side with the same "()V" key used to start it.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Reads and writes the Java object's category through getCategory and setCategory. Because
		/// the property is virtual, a managed subclass can override it, and Java calls to those
		/// methods then reach the override through n_GetCategory and
		/// n_SetCategory_Ljava_lang_String_.
		/// </summary>
		public virtual unsafe global::System.String Category {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorite']/method[@name='getCategory' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler")]
			get {
				// Key format is method name, a dot, then the JNI signature; ()Ljava/lang/String;
				// means no arguments and a java.lang.String result.
				const global::System.String __id = "getCategory.()Ljava/lang/String;";
				try {
					// Virtual dispatch, so a Java subclass's getCategory runs if there is one; the
					// result is a local reference owned by this call.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands that local reference to GetString, which releases it
					// after building the .NET string, so no DeleteLocalRef is needed here.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorite']/method[@name='setCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setCategory", "(Ljava/lang/String;)V", "GetSetCategory_Ljava_lang_String_Handler")]
			set {
				const global::System.String __id = "setCategory.(Ljava/lang/String;)V";
				// Creates a Java string local reference from value; the finally block releases it
				// even if the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack slot, matching the single String parameter in
					// (Ljava/lang/String;)V; stackalloc is why the property carries the unsafe
					// modifier.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releasing only drops this frame's reference; any reference the Java setter
					// stored of its own stays valid.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached connector delegate for getCategory; holding it in a static field keeps it
		/// reachable for as long as native code may call through it.
		/// </summary>
		static Delegate? cb_getCategory;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the getter's Register attribute, so the runtime finds it by name
		/// and renaming it breaks the Java-to-managed route. It builds the delegate on the first
		/// call and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetCategoryHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetCategory in the delegate type matching
			// its (env, this) to reference signature, so it can serve as a native entry point.
			if (cb_getCategory == null)
				cb_getCategory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCategory);
			return cb_getCategory;
		}

		/// <summary>
		/// Runs when Java calls getCategory on an object whose managed peer overrides Category. It
		/// finds the peer, reads the property, and returns a new Java string as a local reference
		/// for the caller.
		/// </summary>
		static IntPtr n_GetCategory (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame, and the lookup
			// must not free it.
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual property, so the override answers; a non-overriding peer would
			// call back into Java's getCategory.
			return JNIEnv.NewString (__this.Category);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for setCategory, kept alive the same way as cb_getCategory.
		/// </summary>
		static Delegate? cb_setCategory_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the setter's Register attribute; it creates the delegate once
		/// and then reuses it.
		/// </summary>
		static Delegate GetSetCategory_Ljava_lang_String_Handler ()
		{
			if (cb_setCategory_Ljava_lang_String_ == null)
				cb_setCategory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCategory_Ljava_lang_String_);
			return cb_setCategory_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setCategory: it converts the incoming Java string and assigns
		/// it through the virtual setter, so an override sees the new value.
		/// </summary>
		static void n_SetCategory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_category)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer again, because native_category is owned by the caller; freeing it here
			// would invalidate the argument for Java.
			var category = JNIEnv.GetString (native_category, JniHandleOwnership.DoNotTransfer)!;
			__this.Category = category;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get and set pattern as Category, backed by the Java getId and setId methods.
		/// </summary>
		public virtual unsafe global::System.String Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorite']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// No arguments and a String result, matching getId in the Register attribute
				// above.
				const global::System.String __id = "getId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorite']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				// The setter key must match the Register attribute signature exactly, or method
				// lookup on the Favorite class fails.
				const global::System.String __id = "setId.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached connector delegate for getId, built on first request.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name given in the getter's Register attribute.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Returns a fresh Java string local reference for the value that the managed Id property
		/// produces.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector delegate for setId.
		/// </summary>
		static Delegate? cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and assigns it through the virtual Id setter.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			__this.Id = id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get and set pattern again, backed by the Java getName and setName methods.
		/// </summary>
		public virtual unsafe global::System.String Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorite']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const global::System.String __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorite']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
			set {
				// Creates, passes and then releases one Java string, as in the Category setter.
				const global::System.String __id = "setName.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached connector delegate for getName.
		/// </summary>
		static Delegate? cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getName connector once and hands back the same delegate afterwards.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java-to-managed entry for getName; the returned local reference passes to the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector delegate for setName.
		/// </summary>
		static Delegate? cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setName; the string argument is borrowed, not taken over.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			__this.Name = name;
		}
#pragma warning restore 0169
	}
}

namespace IxdaZa.Android.Account.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorites']"
	[global::Android.Runtime.Register("com/lanribex/android/sdk/account/models/Favorites", DoNotGenerateAcw=true)]
	public partial class Favorites : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Favorites Java class from its own peer table, kept separate from
		/// Favorite's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Object the Favorites peer table, so method IDs resolve against the
		/// Favorites class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager'" +
			" which has 'RequiresUnreferencedCodeAttribute' can break functionality when remo" +
			"ving unreferenced code.", Justification = "jnimember type is already preserved")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class this wrapper covers, paired with ThresholdType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager'" +
			" which has 'RequiresUnreferencedCodeAttribute' can break functionality when remo" +
			"ving unreferenced code.", Justification = "jnimember type is already preserved")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// typeof(Favorites) as registered in _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.ManagedPeerType'" +
			" which has 'RequiresUnreferencedCodeAttribute' can break functionality when remo" +
			"ving unreferenced code.", Justification = "jnimember type is already preserved")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Favorites reference; transfer sets whether the wrapper takes over
		/// or only borrows it.
		/// </summary>
		protected Favorites (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Peer table for com/lanribex/android/sdk/account/models/Favorites; every list accessor
		/// below resolves its __id key through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/lanribex/android/sdk/account/models/Favorites", typeof (Favorites));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorites']/constructor[@name='Favorites' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Favorites () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already attached, as in Favorite's
			// constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The runtime type is passed so subclasses are created as their own registered Java
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// A list of Favorite items exchanged with Java through getActivities and setActivities; it
		/// is virtual, so managed overrides are reachable from Java through the n_ methods below.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::IxdaZa.Android.Account.Models.Favorite> Activities {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorites']/method[@name='getActivities' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getActivities", "()Ljava/util/List;", "GetGetActivitiesHandler")]
			get {
				// ()Ljava/util/List; means no arguments and a raw java.util.List result; the
				// element type Favorite is applied on the managed side.
				const string __id = "getActivities.()Ljava/util/List;";
				
				// Virtual call on the Java object; the returned list arrives as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over that local reference and presents the Java list as an
				// IList of Favorite.
				return global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorites']/method[@name='setActivities' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.lanribex.android.sdk.account.models.Favorite&gt;']]"
			[global::Android.Runtime.Register ("setActivities", "(Ljava/util/List;)V", "GetSetActivities_Ljava_util_List_Handler")]
			set {
				const string __id = "setActivities.(Ljava/util/List;)V";
				// ToLocalJniHandle gives a local reference to a java.util.List for the managed
				// list, which is what the Java setter expects.
				IntPtr native_value = global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.ToLocalJniHandle (value);
				try {
					// One argument slot for the single List parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the list reference after the call, whether the call returned or
					// threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call and the reference release are
					// done, so a Java-backed list passed in cannot be finalized while its handle
					// is still in use.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached connector delegate for getActivities.
		/// </summary>
		static Delegate? cb_getActivities;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; it builds the delegate once and then returns
		/// the same one.
		/// </summary>
		static Delegate GetGetActivitiesHandler ()
		{
			if (cb_getActivities == null)
				cb_getActivities = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivities);
			return cb_getActivities;
		}

		/// <summary>
		/// Java-to-managed entry for getActivities, reached when a managed subclass overrides
		/// Activities.
		/// </summary>
		static IntPtr n_GetActivities (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorites> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is converted to a local java.util.List reference, which becomes the
			// Java method's return value.
			return global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.ToLocalJniHandle (__this.Activities);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector delegate for setActivities.
		/// </summary>
		static Delegate? cb_setActivities_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetActivities_Ljava_util_List_Handler ()
		{
			if (cb_setActivities_Ljava_util_List_ == null)
				cb_setActivities_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActivities_Ljava_util_List_);
			return cb_setActivities_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for setActivities; it wraps the incoming list and assigns it
		/// through the virtual setter.
		/// </summary>
		static void n_SetActivities_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activities)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorites> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer, because the list argument is owned by the Java caller and must not be
			// released by the wrapper.
			var activities = global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.FromJniHandle (native_activities, JniHandleOwnership.DoNotTransfer)!;
			__this.Activities = activities;
		}
#pragma warning restore 0169

		/// <summary>
		/// The same list pattern as Activities, backed by getBooks and setBooks.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::IxdaZa.Android.Account.Models.Favorite> Books {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorites']/method[@name='getBooks' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBooks", "()Ljava/util/List;", "GetGetBooksHandler")]
			get {
				const string __id = "getBooks.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference while wrapping it as a list of Favorite.
				return global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorites']/method[@name='setBooks' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.lanribex.android.sdk.account.models.Favorite&gt;']]"
			[global::Android.Runtime.Register ("setBooks", "(Ljava/util/List;)V", "GetSetBooks_Ljava_util_List_Handler")]
			set {
				const string __id = "setBooks.(Ljava/util/List;)V";
				// Converted to a java.util.List local reference, which is released in finally
				// after the call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Holds value until the Java call and the release finish, as in the Activities
					// setter.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached connector delegate for getBooks.
		/// </summary>
		static Delegate? cb_getBooks;
#pragma warning disable 0169
		static Delegate GetGetBooksHandler ()
		{
			if (cb_getBooks == null)
				cb_getBooks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBooks);
			return cb_getBooks;
		}

		/// <summary>
		/// Returns the overriding Books list to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetBooks (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorites> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.ToLocalJniHandle (__this.Books);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector delegate for setBooks.
		/// </summary>
		static Delegate? cb_setBooks_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetBooks_Ljava_util_List_Handler ()
		{
			if (cb_setBooks_Ljava_util_List_ == null)
				cb_setBooks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBooks_Ljava_util_List_);
			return cb_setBooks_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the borrowed Java list and assigns it to the managed Books property.
		/// </summary>
		static void n_SetBooks_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_books)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorites> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var books = global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.FromJniHandle (native_books, JniHandleOwnership.DoNotTransfer)!;
			__this.Books = books;
		}
#pragma warning restore 0169

		/// <summary>
		/// The same list pattern, backed by getInterests and setInterests.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::IxdaZa.Android.Account.Models.Favorite> Interests {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorites']/method[@name='getInterests' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInterests", "()Ljava/util/List;", "GetGetInterestsHandler")]
			get {
				const string __id = "getInterests.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.List and takes over its local reference.
				return global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorites']/method[@name='setInterests' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.lanribex.android.sdk.account.models.Favorite&gt;']]"
			[global::Android.Runtime.Register ("setInterests", "(Ljava/util/List;)V", "GetSetInterests_Ljava_util_List_Handler")]
			set {
				const string __id = "setInterests.(Ljava/util/List;)V";
				// The list reference is created here and released in finally after the Java setter
				// runs.
				IntPtr native_value = global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached connector delegate for getInterests.
		/// </summary>
		static Delegate? cb_getInterests;
#pragma warning disable 0169
		static Delegate GetGetInterestsHandler ()
		{
			if (cb_getInterests == null)
				cb_getInterests = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterests);
			return cb_getInterests;
		}

		/// <summary>
		/// Java-to-managed entry for getInterests on an overriding peer.
		/// </summary>
		static IntPtr n_GetInterests (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorites> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.ToLocalJniHandle (__this.Interests);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector delegate for setInterests.
		/// </summary>
		static Delegate? cb_setInterests_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetInterests_Ljava_util_List_Handler ()
		{
			if (cb_setInterests_Ljava_util_List_ == null)
				cb_setInterests_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInterests_Ljava_util_List_);
			return cb_setInterests_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the borrowed list argument and forwards it to the virtual Interests setter.
		/// </summary>
		static void n_SetInterests_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interests)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorites> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var interests = global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.FromJniHandle (native_interests, JniHandleOwnership.DoNotTransfer)!;
			__this.Interests = interests;
		}
#pragma warning restore 0169

		/// <summary>
		/// The same list pattern, backed by getMovies and setMovies.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::IxdaZa.Android.Account.Models.Favorite> Movies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorites']/method[@name='getMovies' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMovies", "()Ljava/util/List;", "GetGetMoviesHandler")]
			get {
				const string __id = "getMovies.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned list and takes over its local reference.
				return global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorites']/method[@name='setMovies' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.lanribex.android.sdk.account.models.Favorite&gt;']]"
			[global::Android.Runtime.Register ("setMovies", "(Ljava/util/List;)V", "GetSetMovies_Ljava_util_List_Handler")]
			set {
				const string __id = "setMovies.(Ljava/util/List;)V";
				// A local reference for value, released once the Java setter has run.
				IntPtr native_value = global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached connector delegate for getMovies.
		/// </summary>
		static Delegate? cb_getMovies;
#pragma warning disable 0169
		static Delegate GetGetMoviesHandler ()
		{
			if (cb_getMovies == null)
				cb_getMovies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMovies);
			return cb_getMovies;
		}

		/// <summary>
		/// Returns the managed Movies list to Java as a local java.util.List reference.
		/// </summary>
		static IntPtr n_GetMovies (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorites> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.ToLocalJniHandle (__this.Movies);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector delegate for setMovies.
		/// </summary>
		static Delegate? cb_setMovies_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetMovies_Ljava_util_List_Handler ()
		{
			if (cb_setMovies_Ljava_util_List_ == null)
				cb_setMovies_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMovies_Ljava_util_List_);
			return cb_setMovies_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the borrowed Java list and assigns it through the Movies setter.
		/// </summary>
		static void n_SetMovies_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_movies)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorites> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var movies = global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.FromJniHandle (native_movies, JniHandleOwnership.DoNotTransfer)!;
			__this.Movies = movies;
		}
#pragma warning restore 0169

		/// <summary>
		/// The same list pattern, backed by getMusic and setMusic.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::IxdaZa.Android.Account.Models.Favorite> Music {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorites']/method[@name='getMusic' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMusic", "()Ljava/util/List;", "GetGetMusicHandler")]
			get {
				const string __id = "getMusic.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference as an IList of Favorite.
				return global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorites']/method[@name='setMusic' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.lanribex.android.sdk.account.models.Favorite&gt;']]"
			[global::Android.Runtime.Register ("setMusic", "(Ljava/util/List;)V", "GetSetMusic_Ljava_util_List_Handler")]
			set {
				const string __id = "setMusic.(Ljava/util/List;)V";
				// Converts value for the Java setter; the matching release and KeepAlive sit in
				// finally.
				IntPtr native_value = global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached connector delegate for getMusic.
		/// </summary>
		static Delegate? cb_getMusic;
#pragma warning disable 0169
		static Delegate GetGetMusicHandler ()
		{
			if (cb_getMusic == null)
				cb_getMusic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMusic);
			return cb_getMusic;
		}

		/// <summary>
		/// Java-to-managed entry for getMusic on an overriding peer.
		/// </summary>
		static IntPtr n_GetMusic (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorites> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.ToLocalJniHandle (__this.Music);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector delegate for setMusic.
		/// </summary>
		static Delegate? cb_setMusic_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetMusic_Ljava_util_List_Handler ()
		{
			if (cb_setMusic_Ljava_util_List_ == null)
				cb_setMusic_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMusic_Ljava_util_List_);
			return cb_setMusic_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the borrowed list and assigns it to the managed Music property.
		/// </summary>
		static void n_SetMusic_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_music)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorites> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var music = global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.FromJniHandle (native_music, JniHandleOwnership.DoNotTransfer)!;
			__this.Music = music;
		}
#pragma warning restore 0169

		/// <summary>
		/// The same list pattern, backed by getTelevision and setTelevision.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::IxdaZa.Android.Account.Models.Favorite> Television {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorites']/method[@name='getTelevision' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTelevision", "()Ljava/util/List;", "GetGetTelevisionHandler")]
			get {
				const string __id = "getTelevision.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned list and takes over its local reference.
				return global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Favorites']/method[@name='setTelevision' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.lanribex.android.sdk.account.models.Favorite&gt;']]"
			[global::Android.Runtime.Register ("setTelevision", "(Ljava/util/List;)V", "GetSetTelevision_Ljava_util_List_Handler")]
			set {
				const string __id = "setTelevision.(Ljava/util/List;)V";
				// A local reference for the Java setter, released in finally with value kept alive
				// until then.
				IntPtr native_value = global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached connector delegate for getTelevision.
		/// </summary>
		static Delegate? cb_getTelevision;
#pragma warning disable 0169
		static Delegate GetGetTelevisionHandler ()
		{
			if (cb_getTelevision == null)
				cb_getTelevision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelevision);
			return cb_getTelevision;
		}

		/// <summary>
		/// Returns the managed Television list to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetTelevision (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorites> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.ToLocalJniHandle (__this.Television);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector delegate for setTelevision; like the others, it is built only when
		/// first requested.
		/// </summary>
		static Delegate? cb_setTelevision_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetTelevision_Ljava_util_List_Handler ()
		{
			if (cb_setTelevision_Ljava_util_List_ == null)
				cb_setTelevision_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTelevision_Ljava_util_List_);
			return cb_setTelevision_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for setTelevision, the last of the connector pairs in Favorites.
		/// </summary>
		static void n_SetTelevision_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_television)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Favorites> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer keeps the caller's list reference intact while the wrapper is used for
			// the assignment.
			var television = global::Android.Runtime.JavaList<global::IxdaZa.Android.Account.Models.Favorite>.FromJniHandle (native_television, JniHandleOwnership.DoNotTransfer)!;
			__this.Television = television;
		}
#pragma warning restore 0169
	}
}
