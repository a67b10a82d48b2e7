/*
 * Declares the managed face of a Java key-holder type. It exposes an alias, a secret key and a
 * transformation string, and returns a javax.crypto.Cipher for encrypting or decrypting with a
 * given java.security.Key. Each member's Register attribute names the Java method and its JNI
 * signature. It also points to a handler in ISecureKeyInvoker, which serves calls in both
 * directions when a Java object of this type is used from managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Javax.Crypto;
using Java.Security;

namespace IxdaZa.Android.Encryption {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']"
	[Register ("com/lanribex/android/sdk/encryption/ISecureKey", "", "IxdaZa.Android.Encryption.ISecureKeyInvoker")]
	public interface ISecureKey : IJavaObject, IDisposable, IJavaPeerable {
		
		/// <summary>
		/// Read through Java getAlias. The signature ()Ljava/lang/String; means no arguments and a
		/// String result, so the value arrives as a nullable managed string.
		/// </summary>
		string? Alias {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getAlias' and count(parameter)=0]"
			[Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler:IxdaZa.Android.Encryption.ISecureKeyInvoker, LanribexBindings")]
			get;
		}

		/// <summary>
		/// Read through Java getKey, which returns a javax.crypto.SecretKey seen here as
		/// ISecretKey, or null.
		/// </summary>
		ISecretKey? Key {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getKey' and count(parameter)=0]"
			[Register ("getKey", "()Ljavax/crypto/SecretKey;", "GetGetKeyHandler:IxdaZa.Android.Encryption.ISecureKeyInvoker, LanribexBindings")]
			get;
		}

		/// <summary>
		/// Read through Java getTransformation; like Alias, it is a String that may be null.
		/// </summary>
		string? Transformation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getTransformation' and count(parameter)=0]"
			[Register ("getTransformation", "()Ljava/lang/String;", "GetGetTransformationHandler:IxdaZa.Android.Encryption.ISecureKeyInvoker, LanribexBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getDecryptionCipher' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("getDecryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;", "GetGetDecryptionCipher_Ljava_security_Key_Handler:IxdaZa.Android.Encryption.ISecureKeyInvoker, LanribexBindings")]
		Cipher? GetDecryptionCipher (IKey? key);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.encryption']/interface[@name='ISecureKey']/method[@name='getEncryptionCipher' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("getEncryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;", "GetGetEncryptionCipher_Ljava_security_Key_Handler:IxdaZa.Android.Encryption.ISecureKeyInvoker, LanribexBindings")]
		Cipher? GetEncryptionCipher (IKey? key);

	}
}
