/*
 * Binds a Java class that implements ISecureKey and is built from an Android Context and a
 * persistence service. An instance either wraps an existing Java object through the protected
 * constructor or creates a new Java object through the public one. Each member forwards to its
 * Java method through the shared _members table, using an ID of the form "name.signature". Each
 * member is also virtual and has a static handler and an n_ method, so Java can call back into a
 * managed override. The Threshold overrides tell the base Java.Lang.Object which Java class and
 * managed type this binding represents.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Javax.Crypto;
using Java.Security;
using Android.Content;
using IxdaZa.Android.Persistence;

namespace IxdaZa.Android.Encryption {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='SessionKey']"
	[Register ("com/lanribex/android/sdk/encryption/SessionKey", DoNotGenerateAcw=true)]
	public class SessionKey : global::Java.Lang.Object, ISecureKey {
		/// <summary>
		/// Member table for the Java class, shared by every instance. It resolves Java methods from
		/// the "name.signature" IDs used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/encryption/SessionKey", typeof (SessionKey));

		/// <summary>
		/// Handle of the Java class itself, taken from the same member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from editor completion. The base class reads this table
		/// instead of its own, so its lookups go to this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle and the managed type the base Java.Lang.Object uses for this binding
		/// both come from _members.
		/// </summary>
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
		/// Wraps an existing Java object; transfer says whether the wrapper takes over and frees
		/// the reference it is given.
		/// </summary>
		protected SessionKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='SessionKey']/constructor[@name='SessionKey' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.lanribex.android.sdk.persistence.IPersistenceService']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;)V", "")]
		public unsafe SessionKey (global::Android.Content.Context context, global::IxdaZa.Android.Persistence.IPersistenceService psService)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object is already attached to this instance, so
			// building a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as a Java null. A non-null one must be a
				// Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// An IPersistenceService implementation that is not a Java.Lang.Object fails at
				// this cast.
				__args [1] = new JniArgumentValue ((psService == null) ? IntPtr.Zero : ((global::Java.Lang.Object) psService).Handle);
				// StartCreateInstance allocates the Java object. GetType() supplies the actual
				// managed type, which differs from SessionKey when a subclass is being built.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;)V", GetType (), __args);
				// This wrapper takes ownership of the new local reference and binds it before the
				// Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with both arguments on the object that SetHandle just
				// attached, which is why it comes last.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/lanribex/android/sdk/persistence/IPersistenceService;)V", this, __args);
			} finally {
				// Only raw handles went into __args, so both arguments are kept reachable until
				// the Java constructor has returned.
				GC.KeepAlive (context);
				GC.KeepAlive (psService);
			}
		}

		/// <summary>
		/// Cached delegate that Java uses to reach a managed override of Alias.
		/// </summary>
		static Delegate? cb_getAlias;
#pragma warning disable 0169
		static Delegate GetGetAliasHandler ()
		{
			if (cb_getAlias == null)
				cb_getAlias = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlias);
			return cb_getAlias;
		}

		/// <summary>
		/// Java entry point: finds the managed SessionKey for the Java object, reads its possibly
		/// overridden Alias and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetAlias (IntPtr jnienv, IntPtr native__this)
		{
			SessionKey __this = global::Java.Lang.Object.GetObject<SessionKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Alias);
		}
#pragma warning restore 0169

		public virtual unsafe string? Alias {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='SessionKey']/method[@name='getAlias' and count(parameter)=0]"
			[Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler")]
			get {
				// ()Ljava/lang/String; means no parameters and a String result.
				const string __id = "getAlias.()Ljava/lang/String;";
				
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Takes over the returned local reference so it is freed after conversion to a managed
			// string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getKey;
#pragma warning disable 0169
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
			return cb_getKey;
		}

		/// <summary>
		/// Hands Java a local reference for the Java object behind the managed Key value.
		/// </summary>
		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			SessionKey __this = global::Java.Lang.Object.GetObject<SessionKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Key);
		}
#pragma warning restore 0169

		public virtual unsafe global::Javax.Crypto.ISecretKey? Key {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='SessionKey']/method[@name='getKey' and count(parameter)=0]"
			[Register ("getKey", "()Ljavax/crypto/SecretKey;", "GetGetKeyHandler")]
			get {
				const string __id = "getKey.()Ljavax/crypto/SecretKey;";
				
			// getKey takes no parameters, so no argument array is passed.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned SecretKey as ISecretKey, taking over its local reference.
			return global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTransformation;
#pragma warning disable 0169
		static Delegate GetGetTransformationHandler ()
		{
			if (cb_getTransformation == null)
				cb_getTransformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransformation);
			return cb_getTransformation;
		}

		static IntPtr n_GetTransformation (IntPtr jnienv, IntPtr native__this)
		{
			SessionKey __this = global::Java.Lang.Object.GetObject<SessionKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Transformation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call path as Alias, reading the transformation String instead.
		/// </summary>
		public virtual unsafe string? Transformation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='SessionKey']/method[@name='getTransformation' and count(parameter)=0]"
			[Register ("getTransformation", "()Ljava/lang/String;", "GetGetTransformationHandler")]
			get {
				const string __id = "getTransformation.()Ljava/lang/String;";
				
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The cipher callbacks are cached the same way as getAlias's, with one more IntPtr in the
		/// delegate for the key argument.
		/// </summary>
		static Delegate? cb_getDecryptionCipher_Ljava_security_Key_;
#pragma warning disable 0169
		static Delegate GetGetDecryptionCipher_Ljava_security_Key_Handler ()
		{
			if (cb_getDecryptionCipher_Ljava_security_Key_ == null)
				cb_getDecryptionCipher_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDecryptionCipher_Ljava_security_Key_);
			return cb_getDecryptionCipher_Ljava_security_Key_;
		}

		static IntPtr n_GetDecryptionCipher_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			SessionKey __this = global::Java.Lang.Object.GetObject<SessionKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_key reaches GetDecryptionCipher as a null key.
			global::Java.Security.IKey? key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDecryptionCipher (key));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='SessionKey']/method[@name='getDecryptionCipher' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("getDecryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;", "GetGetDecryptionCipher_Ljava_security_Key_Handler")]
		public virtual unsafe global::Javax.Crypto.Cipher? GetDecryptionCipher (global::Java.Security.IKey? key)
		{
			// (Ljava/security/Key;)Ljavax/crypto/Cipher; means one java.security.Key argument and
			// a javax.crypto.Cipher result.
			const string __id = "getDecryptionCipher.(Ljava/security/Key;)Ljavax/crypto/Cipher;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key is sent as a Java null; a non-null key must be a Java.Lang.Object or
				// the cast throws.
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned Cipher and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the key alive until Java is done with its handle.
				GC.KeepAlive (key);
			}
		}

		static Delegate? cb_getEncryptionCipher_Ljava_security_Key_;
#pragma warning disable 0169
		static Delegate GetGetEncryptionCipher_Ljava_security_Key_Handler ()
		{
			if (cb_getEncryptionCipher_Ljava_security_Key_ == null)
				cb_getEncryptionCipher_Ljava_security_Key_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncryptionCipher_Ljava_security_Key_);
			return cb_getEncryptionCipher_Ljava_security_Key_;
		}

		/// <summary>
		/// Mirrors the decryption handler for getEncryptionCipher.
		/// </summary>
		static IntPtr n_GetEncryptionCipher_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			SessionKey __this = global::Java.Lang.Object.GetObject<SessionKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.IKey? key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetEncryptionCipher (key));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/class[@name='SessionKey']/method[@name='getEncryptionCipher' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("getEncryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;", "GetGetEncryptionCipher_Ljava_security_Key_Handler")]
		public virtual unsafe global::Javax.Crypto.Cipher? GetEncryptionCipher (global::Java.Security.IKey? key)
		{
			// Same argument handling, ownership and KeepAlive rules as GetDecryptionCipher,
			// calling getEncryptionCipher instead.
			const string __id = "getEncryptionCipher.(Ljava/security/Key;)Ljavax/crypto/Cipher;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (key);
			}
		}

	}
}
