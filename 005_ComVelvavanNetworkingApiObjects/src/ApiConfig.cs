/*
 * Wraps a Java configuration object and its nested Java builder. A caller constructs a Builder,
 * which creates the Java builder, chains SetClientId and SetClientToken, each of which sends a
 * Java string and wraps the builder Java returns, and finally calls Build to get an ApiConfig
 * wrapper. ApiConfig exposes nothing beyond its peer plumbing and has no public constructor. Every
 * call passes through the _members table of its own class, keyed by the JNI name; the nested class
 * uses the $ form of the name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velvavan.Networking {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velvavan.networking']/class[@name='ApiConfig']"
	[global::Android.Runtime.Register ("com/velvavan/networking/ApiConfig", DoNotGenerateAcw=true)]
	public class ApiConfig : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velvavan.networking']/class[@name='ApiConfig.Builder']"
		[global::Android.Runtime.Register ("com/velvavan/networking/ApiConfig$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Keyed by the nested Java name, so the Builder's members are looked up on the inner
			/// Java class and not on ApiConfig.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/velvavan/networking/ApiConfig$Builder", typeof (Builder));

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
			/// Used when the runtime wraps a Java builder that already exists; it creates no new
			/// Java object.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velvavan.networking']/class[@name='ApiConfig.Builder']/constructor[@name='ApiConfig.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the no-argument constructor: no parameters, void result.
				const string __id = "()V";

				// If this instance already holds a Java handle, no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// Passes this instance's runtime type rather than Builder, so construction matches
				// the actual managed class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef hands the returned local reference to the wrapper, so nothing
				// here deletes it afterwards.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the construction on the handle just set, so it has to come after
				// SetHandle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.networking']/class[@name='ApiConfig.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/velvavan/networking/ApiConfig;", "")]
			public unsafe global::Com.Velvavan.Networking.ApiConfig? Build ()
			{
				// The key is the Java method name and its JNI signature: build takes no arguments
				// and returns an ApiConfig.
				const string __id = "build.()Lcom/velvavan/networking/ApiConfig;";
				try {
					// A nonvirtual call runs this class's own Java build, even if the Java object
					// is of a subclass that overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The local reference Java returned passes to the wrapper, so it is not freed
					// here; the return type allows null.
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Networking.ApiConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.networking']/class[@name='ApiConfig.Builder']/method[@name='setClientId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setClientId", "(Ljava/lang/String;)Lcom/velvavan/networking/ApiConfig$Builder;", "")]
			public unsafe global::Com.Velvavan.Networking.ApiConfig.Builder? SetClientId (string? clientId)
			{
				const string __id = "setClientId.(Ljava/lang/String;)Lcom/velvavan/networking/ApiConfig$Builder;";
				// Turns the C# string into a Java string local reference, which the finally block
				// must free.
				IntPtr native_clientId = JNIEnv.NewString (clientId);
				try {
					// A one-element argument array on the stack, valid only for the duration of
					// this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clientId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the builder returned by Java so calls can be chained, e.g. new
					// Builder().SetClientId(id).SetClientToken(token).Build().
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Networking.ApiConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if the Java call throws, so repeated calls do not pile up local
					// references.
					JNIEnv.DeleteLocalRef (native_clientId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.networking']/class[@name='ApiConfig.Builder']/method[@name='setClientToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setClientToken", "(Ljava/lang/String;)Lcom/velvavan/networking/ApiConfig$Builder;", "")]
			public unsafe global::Com.Velvavan.Networking.ApiConfig.Builder? SetClientToken (string? clientToken)
			{
				const string __id = "setClientToken.(Ljava/lang/String;)Lcom/velvavan/networking/ApiConfig$Builder;";
				// Same steps as SetClientId, with the token string as the only argument.
				IntPtr native_clientToken = JNIEnv.NewString (clientToken);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clientToken);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Networking.ApiConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientToken);
				}
			}
		}

		/// <summary>
		/// Peer lookup for the outer Java class, apart from the Builder's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velvavan/networking/ApiConfig", typeof (ApiConfig));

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
		/// With no public constructor, an ApiConfig comes into being when the runtime wraps a Java
		/// handle, as Build does, and that wrapping goes through this constructor.
		/// </summary>
		protected ApiConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
