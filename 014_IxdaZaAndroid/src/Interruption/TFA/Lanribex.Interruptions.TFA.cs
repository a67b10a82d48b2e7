/*
 * Exposes three Java classes from an Android SDK's interruption package to .NET through JNI.
 * TFAProviderResolver is built from a container, a login callback, an API response and a business
 * service. TFAResolver is built from the last three and exposes a Java string field.
 * TFAResolverFactory returns a resolver for a requested Java class. Each wrapper keeps one static
 * peer-members table keyed by its Java class name, and all of its constructors, field accesses and
 * method calls go through that table; Java can call into managed overrides of init and
 * getResolverFor through lazily built delegates named in the Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Interruption.TFA
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa']/class[@name='TFAProviderResolver']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/interruption/tfa/TFAProviderResolver", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public class TFAProviderResolver : Resolver
	{
		// The JNI class handle comes from the static members table, so it is only valid after that
		// table is initialised.
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding this makes the base object machinery resolve fields and methods against
			// this class's table rather than the base type's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the same class handle as class_ref, so both views of the declaring Java
			// class stay consistent.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Pairs with ThresholdClass: the managed type here is the one registered for the Java
			// class name in _members.
			get { return _members.ManagedPeerType; }
		}

		// Used when the runtime wraps a Java object that already exists; transfer states whether
		// this wrapper takes over the given reference.
		protected TFAProviderResolver (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa']/class[@name='TFAProviderResolver']/constructor[@name='TFAProviderResolver' and count(parameter)=4 and parameter[1][@type='com.lanribex.android.sdk.containers.IoCContainer'] and parameter[2][@type='com.lanribex.android.sdk.LanribexLoginCallback'] and parameter[3][@type='com.lanribex.android.sdk.api.LanribexApiResponse'] and parameter[4][@type='com.lanribex.android.sdk.api.IBusinessApiService']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/lanribex/android/sdk/containers/IoCContainer;Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V", "")]
		public unsafe TFAProviderResolver (IxdaZa.Android.Containers.IoCContainer container, IxdaZa.Android.LanribexLoginCallback loginCallback, IxdaZa.Android.Api.LanribexApiResponse interruption, IxdaZa.Android.Api.IBusinessApiService businessApiService) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this managed object is already bound to a Java instance, for
			// example when Java created it first, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Each argument becomes a raw JNI handle; a null managed argument becomes
				// IntPtr.Zero so Java receives null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// The cast to Java.Lang.Object throws InvalidCastException if an argument does not
				// derive from it.
				__args [0] = new global::Java.Interop.JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((loginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCallback).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((interruption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interruption).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				// Passing GetType() lets a managed subclass be created as its own Java type rather
				// than as this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/containers/IoCContainer;Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance so the Java object is already
				// bound to this wrapper when the second step runs; TransferLocalRef hands the
				// local reference to the wrapper to manage.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/containers/IoCContainer;Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V", this, __args);
			} finally {
				// The arguments were passed as raw handles, so their wrappers are kept alive until
				// the JNI call returns; otherwise a collection mid-call could release a handle
				// Java is still using.
				global::System.GC.KeepAlive (container);
				global::System.GC.KeepAlive (loginCallback);
				global::System.GC.KeepAlive (interruption);
				global::System.GC.KeepAlive (businessApiService);
			}
		}

#pragma warning disable 0169
		// Cached delegate for the Java-to-managed init callback, built on first request.
		static Delegate cb_init;
#pragma warning restore 0169

		// Connector named in the Register attribute on Init; the runtime asks it for the delegate
		// when binding a managed subclass that overrides Init.
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
			return cb_init;
		}

		// Java-to-managed entry: finds the managed peer of the Java object without taking
		// ownership of the reference, then calls the virtual Init so any override runs.
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Interruption.TFA.TFAProviderResolver __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.TFA.TFAProviderResolver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa']/class[@name='TFAProviderResolver']/method[@name='init' and count(parameter)=0]"
		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			// The key joins the Java method name and its JNI signature; the members table uses it
			// to find and cache the method ID.
			const string __id = "init.()V";
			try {
				// When this is a managed subclass, the call goes non-virtually to this Java
				// class's init, so an override calling base.Init does not loop back through Java
				// into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/interruption/tfa/TFAProviderResolver", typeof (TFAProviderResolver));
	}
}

namespace IxdaZa.Android.Interruption.TFA
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa']/class[@name='TFAResolver']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/interruption/tfa/TFAResolver", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends com.lanribex.android.sdk.account.models.LanribexAccount"})]
	public class TFAResolver : Resolver
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa']/class[@name='TFAResolver']/field[@name='_lanribexAssertion']"
		[Register ("_lanribexAssertion")]
		protected string LanribexAssertion {
			// Reads the protected Java string field; the key pairs the field name with its JNI
			// type signature.
			get {
				const string __id = "_lanribexAssertion.Ljava/lang/String;";
			
				// GetObjectValue returns a new local reference to the field's current string.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString copies the Java string into a .NET string and, with TransferLocalRef,
				// releases the local reference.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Writes a new Java string into the field; the .NET value is copied, so later changes
			// on either side are not shared.
			set {
				const string __id = "_lanribexAssertion.Ljava/lang/String;";
			
				// NewString creates a local reference that this setter owns until the finally
				// block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// The field now holds its own reference, so the local one is deleted; left in
					// place, repeated sets on one thread could fill the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Same role as in TFAProviderResolver, but resolved against this class's own table.
		internal new static IntPtr class_ref {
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

		// Wraps an existing Java object; no Java constructor runs.
		protected TFAResolver (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa']/class[@name='TFAResolver']/constructor[@name='TFAResolver' and count(parameter)=3 and parameter[1][@type='com.lanribex.android.sdk.LanribexLoginCallback'] and parameter[2][@type='com.lanribex.android.sdk.api.LanribexApiResponse'] and parameter[3][@type='com.lanribex.android.sdk.api.IBusinessApiService']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V", "")]
		public unsafe TFAResolver (IxdaZa.Android.LanribexLoginCallback loginCallback, IxdaZa.Android.Api.LanribexApiResponse interruption, IxdaZa.Android.Api.IBusinessApiService businessApiService) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle is already bound, as in TFAProviderResolver.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots match the three-parameter Java constructor signature used in both
				// creation steps below.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((loginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCallback).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((interruption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interruption).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((businessApiService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) businessApiService).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V", GetType (), __args);
				// Binding the handle between the two creation steps lets Java callbacks during
				// construction reach this wrapper.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;Lcom/lanribex/android/sdk/api/IBusinessApiService;)V", this, __args);
			} finally {
				// Keeps each argument's wrapper, and so its handle, valid until the Java
				// constructor has returned.
				global::System.GC.KeepAlive (loginCallback);
				global::System.GC.KeepAlive (interruption);
				global::System.GC.KeepAlive (businessApiService);
			}
		}

		// TFAResolver registers no callback delegates, so Java cannot route any of its calls to a
		// managed override.
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/interruption/tfa/TFAResolver", typeof (TFAResolver));
	}
}

namespace IxdaZa.Android.Interruption.TFA
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa']/class[@name='TFAResolverFactory']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/interruption/tfa/TFAResolverFactory", DoNotGenerateAcw=true)]
	public class TFAResolverFactory : global::Java.Lang.Object
	{
		/// <summary>
		/// Unlike the resolvers, this factory derives directly from Java.Lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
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
		/// Wraps an existing Java factory object without constructing a new one.
		/// </summary>
		protected TFAResolverFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa']/class[@name='TFAResolverFactory']/constructor[@name='TFAResolverFactory' and count(parameter)=3 and parameter[1][@type='com.lanribex.android.sdk.containers.IoCContainer'] and parameter[2][@type='com.lanribex.android.sdk.LanribexLoginCallback'] and parameter[3][@type='com.lanribex.android.sdk.api.LanribexApiResponse']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/lanribex/android/sdk/containers/IoCContainer;Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V", "")]
		public unsafe TFAResolverFactory (IxdaZa.Android.Containers.IoCContainer container, IxdaZa.Android.LanribexLoginCallback loginCallback, IxdaZa.Android.Api.LanribexApiResponse interruption) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// An already bound handle means the Java factory exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three arguments, each null mapped to a Java null handle.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((loginCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loginCallback).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((interruption == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interruption).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/lanribex/android/sdk/containers/IoCContainer;Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V", GetType (), __args);
				// Ownership of the new local reference passes to this wrapper before the Java
				// constructor finishes.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/lanribex/android/sdk/containers/IoCContainer;Lcom/lanribex/android/sdk/LanribexLoginCallback;Lcom/lanribex/android/sdk/api/LanribexApiResponse;)V", this, __args);
			} finally {
				// The three arguments stay reachable until both creation steps are complete.
				global::System.GC.KeepAlive (container);
				global::System.GC.KeepAlive (loginCallback);
				global::System.GC.KeepAlive (interruption);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the Java-to-managed getResolverFor callback, built on first request.
		/// </summary>
		static Delegate cb_getResolverFor_Ljava_lang_Class_;
#pragma warning restore 0169
		/// <summary>
		/// Connector named in GetResolverFor's Register attribute; it builds the delegate once and
		/// returns the cached one after that.
		/// </summary>
		static Delegate GetGetResolverFor_Ljava_lang_Class_Handler ()
		{
			if (cb_getResolverFor_Ljava_lang_Class_ == null)
				cb_getResolverFor_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetResolverFor_Ljava_lang_Class_);
			return cb_getResolverFor_Ljava_lang_Class_;
		}

		/// <summary>
		/// Java-to-managed entry for getResolverFor, used when a managed subclass overrides
		/// GetResolverFor.
		/// </summary>
		static IntPtr n_GetResolverFor_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clazz)
		{
			global::IxdaZa.Android.Interruption.TFA.TFAResolverFactory __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Interruption.TFA.TFAResolverFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The class argument is wrapped without taking ownership, since Java owns that
			// reference for the length of the call.
			global::Java.Lang.Class clazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_clazz, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference for Java to receive as the method
			// result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetResolverFor (clazz));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.interruption.tfa']/class[@name='TFAResolverFactory']/method[@name='getResolverFor' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;? extends com.lanribex.android.sdk.interruption.tfa.TFAResolver&gt;']]"
		[global::Android.Runtime.Register ("getResolverFor", "(Ljava/lang/Class;)Lcom/lanribex/android/sdk/interruption/tfa/TFAResolver;", "GetGetResolverFor_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.lanribex.android.sdk.interruption.tfa.TFAResolver"})]
		public virtual unsafe global::Java.Lang.Object GetResolverFor (global::Java.Lang.Class clazz)
		{
			// The JNI signature declares a TFAResolver return type, while the managed method
			// returns Java.Lang.Object.
			const string __id = "getResolverFor.(Ljava/lang/Class;)Lcom/lanribex/android/sdk/interruption/tfa/TFAResolver;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null class becomes a Java null argument; what Java does with it is up to the
				// Java method.
				__args [0] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				// Like Init, a managed subclass calls this Java method non-virtually, so an
				// override calling base.GetResolverFor does not loop back through Java into
				// itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned reference to the wrapper; callers that need
				// a TFAResolver convert it, for example with JavaCast.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Members table for the factory, keyed by its Java class name and tied to this managed
		/// type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/interruption/tfa/TFAResolverFactory", typeof (TFAResolverFactory));
	}
}
