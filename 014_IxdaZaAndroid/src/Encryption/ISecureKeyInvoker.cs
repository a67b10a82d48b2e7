/*
 * Wraps a Java object that is known only through the ISecureKey interface, so managed code can
 * call it, and lets Java call managed implementations of the same interface. Construction first
 * checks the handle against the Java interface, then keeps a global reference to the object's own
 * class. Each member looks up its Java method ID on that class once, caches it in an instance
 * field and calls through JNIEnv. The static Get...Handler methods build and cache the delegates
 * Java invokes, and each n_ method turns incoming handles into managed objects, calls the managed
 * member and returns a JNI handle.
 */
using System;
using Android.Runtime;
using Javax.Crypto;
using Java.Security;

namespace IxdaZa.Android.Encryption {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/encryption/ISecureKey", DoNotGenerateAcw=true)]
	internal class ISecureKeyInvoker : global::Java.Lang.Object, ISecureKey {
		/// <summary>
		/// Global reference to the Java interface class, looked up once per process and used only
		/// by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/lanribex/android/sdk/encryption/ISecureKey");

		/// <summary>
		/// Global reference to the wrapped object's runtime class. This instance owns it and
		/// releases it in Dispose, and every method ID is resolved against it.
		/// </summary>
		IntPtr class_ref;

		public static ISecureKey? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISecureKey> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A handle of the wrong Java type is
		/// therefore rejected with InvalidCastException rather than becoming a wrapper whose calls
		/// fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanribex.android.sdk.encryption.ISecureKey"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after deletion so that a second Dispose does not delete the same global
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISecureKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current native
			// frame. It is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Static so that all Java calls to getAlias share one delegate. GetGetAliasHandler, whose
		/// name the Register attribute carries, creates it on first request.
		/// </summary>
		static Delegate? cb_getAlias;
#pragma warning disable 0169
		static Delegate GetGetAliasHandler ()
		{
			if (cb_getAlias == null)
				cb_getAlias = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlias);
			return cb_getAlias;
		}

		static IntPtr n_GetAlias (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller, so the wrapper must
			// not free it.
			ISecureKey __this = global::Java.Lang.Object.GetObject<ISecureKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds the Java string that is handed back to the Java caller.
			return JNIEnv.NewString (__this.Alias);
		}
#pragma warning restore 0169

		IntPtr id_getAlias;
		public unsafe string? Alias {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getAlias' and count(parameter)=0]"
			[Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler:IxdaZa.Android.Encryption.ISecureKeyInvoker, LanribexBindings")]
			get {
				// The method ID is resolved on first use and cached; IntPtr.Zero means it has not
				// been looked up yet.
				if (id_getAlias == IntPtr.Zero)
					id_getAlias = JNIEnv.GetMethodID (class_ref, "getAlias", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the local reference returned by
				// CallObjectMethod once it has converted it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAlias), JniHandleOwnership.TransferLocalRef);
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

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			ISecureKey __this = global::Java.Lang.Object.GetObject<ISecureKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a local reference for the Java object behind the managed
			// Key value.
			return JNIEnv.ToLocalJniHandle (__this.Key);
		}
#pragma warning restore 0169

		IntPtr id_getKey;
		public unsafe ISecretKey? Key {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getKey' and count(parameter)=0]"
			[Register ("getKey", "()Ljavax/crypto/SecretKey;", "GetGetKeyHandler:IxdaZa.Android.Encryption.ISecureKeyInvoker, LanribexBindings")]
			get {
				if (id_getKey == IntPtr.Zero)
					id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljavax/crypto/SecretKey;");
				// The returned local reference is passed on with ownership, so no reference is
				// left behind after each call.
				return global::Java.Lang.Object.GetObject<ISecretKey> (JNIEnv.CallObjectMethod (Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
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
			ISecureKey __this = global::Java.Lang.Object.GetObject<ISecureKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Transformation);
		}
#pragma warning restore 0169

		IntPtr id_getTransformation;
		public unsafe string? Transformation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getTransformation' and count(parameter)=0]"
			[Register ("getTransformation", "()Ljava/lang/String;", "GetGetTransformationHandler:IxdaZa.Android.Encryption.ISecureKeyInvoker, LanribexBindings")]
			get {
				if (id_getTransformation == IntPtr.Zero)
					id_getTransformation = JNIEnv.GetMethodID (class_ref, "getTransformation", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTransformation), JniHandleOwnership.TransferLocalRef);
			}
		}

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
			ISecureKey __this = global::Java.Lang.Object.GetObject<ISecureKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the key argument without taking ownership of Java's reference.
			global::Java.Security.IKey? key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_key, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetDecryptionCipher (key));
		}
#pragma warning restore 0169

		IntPtr id_getDecryptionCipher_Ljava_security_Key_;
		public unsafe global::Javax.Crypto.Cipher? GetDecryptionCipher (global::Java.Security.IKey? key)
		{
			if (id_getDecryptionCipher_Ljava_security_Key_ == IntPtr.Zero)
				id_getDecryptionCipher_Ljava_security_Key_ = JNIEnv.GetMethodID (class_ref, "getDecryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;");
			// One stack slot for the single java.security.Key parameter in the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (key);
			try {
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (JNIEnv.CallObjectMethod (Handle, id_getDecryptionCipher_Ljava_security_Key_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed key reachable until the Java call returns, so its handle stays
				// valid while Java uses it.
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
		/// Mirrors the decryption handler but calls GetEncryptionCipher.
		/// </summary>
		static IntPtr n_GetEncryptionCipher_Ljava_security_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			ISecureKey __this = global::Java.Lang.Object.GetObject<ISecureKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.IKey? key = global::Java.Lang.Object.GetObject<global::Java.Security.IKey> (native_key, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetEncryptionCipher (key));
		}
#pragma warning restore 0169

		IntPtr id_getEncryptionCipher_Ljava_security_Key_;
		public unsafe global::Javax.Crypto.Cipher? GetEncryptionCipher (global::Java.Security.IKey? key)
		{
			// Same lazy ID lookup, stack argument and KeepAlive pattern as GetDecryptionCipher,
			// using the getEncryptionCipher method.
			if (id_getEncryptionCipher_Ljava_security_Key_ == IntPtr.Zero)
				id_getEncryptionCipher_Ljava_security_Key_ = JNIEnv.GetMethodID (class_ref, "getEncryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (key);
			try {
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (JNIEnv.CallObjectMethod (Handle, id_getEncryptionCipher_Ljava_security_Key_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (key);
			}
		}

	}
}
