#pragma warning disable 1591

namespace IxdaZa.Android.Containers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.containers']/class[@name='IoCContainer']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/containers/IoCContainer", DoNotGenerateAcw=true)]
	public partial class IoCContainer : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI lookup table keyed by the Java class name; every method, field and
		/// constructor call in this class resolves its Java member through it, so the name must
		/// match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/containers/IoCContainer", typeof (global::IxdaZa.Android.Containers.IoCContainer));

		/// <summary>
		/// Hides the base class_ref so code asking this type for its Java class gets this binding's
		/// class handle rather than a base one.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two overrides tell the Java.Lang.Object base which Java class and managed type
		/// this binding covers, so it can tell calls on this exact type apart from calls on a
		/// managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
		/// over, copies or leaves the ownership of javaReference.
		/// </summary>
		protected IoCContainer (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.containers']/class[@name='IoCContainer']/constructor[@name='IoCContainer' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IoCContainer () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means a peer already exists for this object, so a second Java
			// instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Passing the runtime type rather than IoCContainer lets a managed subclass get a Java
			// instance of its own matching class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes over the local reference returned by the create step, so it must
			// not be freed here.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the new instance; only after this step is
			// the object ready for calls.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached marshalling delegate for Java calls into bind(Class, Object); null until the
		/// handler getter first runs, then reused.
		/// </summary>
		static global::System.Delegate? cb_bind_Ljava_lang_Class_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Bind(Class, Object); the runtime calls it by that
		/// name when a managed subclass overrides Bind, so renaming either side breaks that path.
		/// </summary>
		static global::System.Delegate GetBind_Ljava_lang_Class_Ljava_lang_Object_Handler ()
		{
			if (cb_bind_Ljava_lang_Class_Ljava_lang_Object_ == null)
				cb_bind_Ljava_lang_Class_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Bind_Ljava_lang_Class_Ljava_lang_Object_);
			return cb_bind_Ljava_lang_Class_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point from Java: turns the raw handles into managed objects, calls the virtual
		/// Bind so a managed override runs, and hands the result back as a new local handle.
		/// </summary>
		static global::System.IntPtr n_Bind_Ljava_lang_Class_Ljava_lang_Object_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_contractClazz, global::System.IntPtr native_concreteInstance)
		{
			// DoNotTransfer because Java still owns these incoming references; the wrappers must
			// not free them.
			global::IxdaZa.Android.Containers.IoCContainer __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Containers.IoCContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? contractClazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_contractClazz, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? concreteInstance = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_concreteInstance, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Containers.IoCContainer? __ret = __this.Bind (contractClazz, concreteInstance);
			// Java receives a fresh local reference to the result; a null result gives Java a
			// null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("bind", "(Ljava/lang/Class;Ljava/lang/Object;)Lcom/lanribex/android/sdk/containers/IoCContainer;", "GetBind_Ljava_lang_Class_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"I","C extends I"})]
		public unsafe virtual global::IxdaZa.Android.Containers.IoCContainer? Bind (global::Java.Lang.Class? contractClazz, global::Java.Lang.Object? concreteInstance)
		{
			// Object arguments need a new local reference, unlike Class arguments whose existing
			// Handle is passed directly; this one is released in the finally block.
			global::System.IntPtr native_concreteInstance = global::Android.Runtime.JNIEnv.ToLocalJniHandle (concreteInstance);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null contract is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((contractClazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) contractClazz).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_concreteInstance);
				// Virtual invocation, so a Java subclass override of bind is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bind.(Ljava/lang/Class;Ljava/lang/Object;)Lcom/lanribex/android/sdk/containers/IoCContainer;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which frees
				// it; a null Java result gives a null here.
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Containers.IoCContainer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local reference from the start of the method even if the Java call
				// throws, so repeated calls do not exhaust the local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_concreteInstance);
				// Keeps both managed peers alive until the Java call returns, so their handles
				// cannot be released while Java still reads them.
				global::System.GC.KeepAlive (contractClazz);
				global::System.GC.KeepAlive (concreteInstance);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into bind(Class, Class, boolean); built once on first
		/// request.
		/// </summary>
		static global::System.Delegate? cb_bind_Ljava_lang_Class_Ljava_lang_Class_Z;
#pragma warning disable 0169
		static global::System.Delegate GetBind_Ljava_lang_Class_Ljava_lang_Class_ZHandler ()
		{
			if (cb_bind_Ljava_lang_Class_Ljava_lang_Class_Z == null)
				cb_bind_Ljava_lang_Class_Ljava_lang_Class_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_Bind_Ljava_lang_Class_Ljava_lang_Class_Z);
			return cb_bind_Ljava_lang_Class_Ljava_lang_Class_Z;
		}

		/// <summary>
		/// Same Java-to-managed route as the other bind handler, but carries two classes and the
		/// singleton flag straight through.
		/// </summary>
		static global::System.IntPtr n_Bind_Ljava_lang_Class_Ljava_lang_Class_Z (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_contractClazz, global::System.IntPtr native_concreteClazz, bool asSingleton)
		{
			global::IxdaZa.Android.Containers.IoCContainer __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Containers.IoCContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? contractClazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_contractClazz, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class? concreteClazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_concreteClazz, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IxdaZa.Android.Containers.IoCContainer? __ret = __this.Bind (contractClazz, concreteClazz, asSingleton);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Class-to-class binding; asSingleton is passed to Java as is, and what it changes in
		/// resolution is decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("bind", "(Ljava/lang/Class;Ljava/lang/Class;Z)Lcom/lanribex/android/sdk/containers/IoCContainer;", "GetBind_Ljava_lang_Class_Ljava_lang_Class_ZHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"I","C extends I"})]
		public unsafe virtual global::IxdaZa.Android.Containers.IoCContainer? Bind (global::Java.Lang.Class? contractClazz, global::Java.Lang.Class? concreteClazz, bool asSingleton)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Both Class arguments use their existing handles, so, unlike the instance
				// overload, no local reference needs freeing afterwards.
				__args [0] = new global::Java.Interop.JniArgumentValue ((contractClazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) contractClazz).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((concreteClazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) concreteClazz).Handle);
				// Wrapped as a JNI boolean to match the Z in the signature.
				__args [2] = new global::Java.Interop.JniArgumentValue (asSingleton);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bind.(Ljava/lang/Class;Ljava/lang/Class;Z)Lcom/lanribex/android/sdk/containers/IoCContainer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Containers.IoCContainer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block only keeps the arguments alive; nothing was allocated that
				// needs releasing.
				global::System.GC.KeepAlive (contractClazz);
				global::System.GC.KeepAlive (concreteClazz);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into clone(); created once, then reused.
		/// </summary>
		static global::System.Delegate? cb_clone;
#pragma warning disable 0169
		static global::System.Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// Calls the managed virtual Clone so an override can supply the copy Java receives.
		/// </summary>
		static global::System.IntPtr n_Clone (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::IxdaZa.Android.Containers.IoCContainer __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Containers.IoCContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("clone", "()Lcom/lanribex/android/sdk/containers/IoCContainer;", "GetCloneHandler")]
		public unsafe virtual global::IxdaZa.Android.Containers.IoCContainer? Clone ()
		{
			// The id string joins the Java method name and its JNI signature; it must match the
			// Java declaration exactly or the lookup fails at run time.
			const string __id = "clone.()Lcom/lanribex/android/sdk/containers/IoCContainer;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A null Java result yields null; otherwise the wrapper owns the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Containers.IoCContainer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls into createInstance(Class).
		/// </summary>
		static global::System.Delegate? cb_createInstance_Ljava_lang_Class_;
#pragma warning disable 0169
		static global::System.Delegate GetCreateInstance_Ljava_lang_Class_Handler ()
		{
			if (cb_createInstance_Ljava_lang_Class_ == null)
				cb_createInstance_Ljava_lang_Class_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateInstance_Ljava_lang_Class_);
			return cb_createInstance_Ljava_lang_Class_;
		}

		/// <summary>
		/// Routes Java's createInstance(Class) to the managed virtual, possibly overridden, method.
		/// </summary>
		static global::System.IntPtr n_CreateInstance_Ljava_lang_Class_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_concreteClazz)
		{
			global::IxdaZa.Android.Containers.IoCContainer __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Containers.IoCContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? concreteClazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_concreteClazz, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? __ret = __this.CreateInstance (concreteClazz);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The generic T of the Java method is erased, so the result comes back as Java.Lang.Object
		/// and callers must cast it to the expected type themselves.
		/// </summary>
		[global::Android.Runtime.Register ("createInstance", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetCreateInstance_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe virtual global::Java.Lang.Object? CreateInstance (global::Java.Lang.Class? concreteClazz)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((concreteClazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) concreteClazz).Handle);
				// Virtual dispatch through the peer table; arguments are only read during this
				// call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createInstance.(Ljava/lang/Class;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (concreteClazz);
			}
		}

		static global::System.Delegate? cb_createInstance_Ljava_lang_Class_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for createInstance(Class, boolean) on first request.
		/// </summary>
		static global::System.Delegate GetCreateInstance_Ljava_lang_Class_ZHandler ()
		{
			if (cb_createInstance_Ljava_lang_Class_Z == null)
				cb_createInstance_Ljava_lang_Class_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_CreateInstance_Ljava_lang_Class_Z);
			return cb_createInstance_Ljava_lang_Class_Z;
		}

		/// <summary>
		/// Passes forceCreation from Java unchanged to the managed overload.
		/// </summary>
		static global::System.IntPtr n_CreateInstance_Ljava_lang_Class_Z (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_concreteClazz, bool forceCreation)
		{
			global::IxdaZa.Android.Containers.IoCContainer __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Containers.IoCContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? concreteClazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_concreteClazz, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? __ret = __this.CreateInstance (concreteClazz, forceCreation);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same as the one-argument overload plus forceCreation; how the flag changes creation is
		/// decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("createInstance", "(Ljava/lang/Class;Z)Ljava/lang/Object;", "GetCreateInstance_Ljava_lang_Class_ZHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe virtual global::Java.Lang.Object? CreateInstance (global::Java.Lang.Class? concreteClazz, bool forceCreation)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((concreteClazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) concreteClazz).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (forceCreation);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createInstance.(Ljava/lang/Class;Z)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (concreteClazz);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into dispose().
		/// </summary>
		static global::System.Delegate? cb_dispose;
#pragma warning disable 0169
		static global::System.Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::IxdaZa.Android.Containers.IoCContainer __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Containers.IoCContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Only invokes the Java dispose method; nothing here releases this wrapper's own JNI
		/// handle.
		/// </summary>
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
		public unsafe virtual void Dispose ()
		{
			const string __id = "dispose.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static global::System.Delegate? cb_get_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the get handler once and caches it in cb_get_Ljava_lang_Class_.
		/// </summary>
		static global::System.Delegate GetGet_Ljava_lang_Class_Handler ()
		{
			if (cb_get_Ljava_lang_Class_ == null)
				cb_get_Ljava_lang_Class_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_Class_);
			return cb_get_Ljava_lang_Class_;
		}

		/// <summary>
		/// Turns Java's get(Class) call into a call on the managed virtual Get.
		/// </summary>
		static global::System.IntPtr n_Get_Ljava_lang_Class_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_contractClazz)
		{
			global::IxdaZa.Android.Containers.IoCContainer __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Containers.IoCContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? contractClazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_contractClazz, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? __ret = __this.Get (contractClazz);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves whatever is bound to the contract; the result is untyped because T is erased,
		/// and a null Java result is returned as null.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGet_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe virtual global::Java.Lang.Object? Get (global::Java.Lang.Class? contractClazz)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((contractClazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) contractClazz).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Ljava/lang/Class;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (contractClazz);
			}
		}

		static global::System.Delegate? cb_isBound_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the isBound handler once; its delegate type returns a bool rather than a handle.
		/// </summary>
		static global::System.Delegate GetIsBound_Ljava_lang_Class_Handler ()
		{
			if (cb_isBound_Ljava_lang_Class_ == null)
				cb_isBound_Ljava_lang_Class_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsBound_Ljava_lang_Class_);
			return cb_isBound_Ljava_lang_Class_;
		}

		/// <summary>
		/// A bool needs no handle conversion, so the result goes back to Java as is.
		/// </summary>
		static bool n_IsBound_Ljava_lang_Class_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_contractClazz)
		{
			global::IxdaZa.Android.Containers.IoCContainer __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Containers.IoCContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? contractClazz = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_contractClazz, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsBound (contractClazz);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lets callers test whether a contract is bound before calling Get on it.
		/// </summary>
		[global::Android.Runtime.Register ("isBound", "(Ljava/lang/Class;)Z", "GetIsBound_Ljava_lang_Class_Handler")]
		public unsafe virtual bool IsBound (global::Java.Lang.Class? contractClazz)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((contractClazz == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) contractClazz).Handle);
				// The boolean invoke returns the value directly, so there is no reference to wrap
				// or free.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isBound.(Ljava/lang/Class;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (contractClazz);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.containers']/class[@name='IoCContainer.BindInfo']"
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/containers/IoCContainer$BindInfo", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public partial class BindInfo : global::Java.Lang.Object {
			// Separate peer table for the nested Java class IoCContainer$BindInfo; it hides the
			// outer _members inside this class.
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/containers/IoCContainer$BindInfo", typeof (global::IxdaZa.Android.Containers.IoCContainer.BindInfo));

			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override unsafe global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// The only constructor takes an existing handle, so BindInfo objects are created on
			// the Java side and only wrapped here.
			protected BindInfo (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.lanribex.android.sdk.containers']/class[@name='IoCContainer.BindInfo']/field[@name='instance']"
			[global::Android.Runtime.Register ("instance")]
			public global::Java.Lang.Object? Instance {
				get {
					const string __id = "instance.Ljava/lang/Object;";
					// Each read fetches the Java field again; nothing is cached in managed code.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// The wrapper takes ownership of the local reference from the field read.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "instance.Ljava/lang/Object;";
					// The value gets a temporary local reference just long enough to store it in
					// the Java field.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						// Freed even if the store fails; the field keeps its own reference, so the
						// temporary one is not needed afterwards.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}
	}
}

#pragma warning restore 1591
