/*
 * Binds a Java key-holder interface for the encryption layer: three read-only getters and two
 * methods that return javax.crypto Cipher objects for a key passed in. Nothing is computed on the
 * managed side; each member forwards through the invoker named in its Register attribute.
 */
namespace IxdaZa.Android.Encryption
{
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/encryption/ISecureKey", "", "IxdaZa.Android.Encryption.ISecureKeyInvoker")]
	public interface ISecureKey : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		string Alias {
			[global::Android.Runtime.Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler:IxdaZa.Android.Encryption.ISecureKeyInvoker, LanribexBindings")] get;
		}

		global::Javax.Crypto.ISecretKey Key {
			[global::Android.Runtime.Register ("getKey", "()Ljavax/crypto/SecretKey;", "GetGetKeyHandler:IxdaZa.Android.Encryption.ISecureKeyInvoker, LanribexBindings")] get;
		}

		string Transformation {
			[global::Android.Runtime.Register ("getTransformation", "()Ljava/lang/String;", "GetGetTransformationHandler:IxdaZa.Android.Encryption.ISecureKeyInvoker, LanribexBindings")] get;
		}

		/// <summary>
		/// Both cipher methods take a java.security.Key, not specifically the SecretKey returned by
		/// Key, so the parameter type accepts any key type.
		/// </summary>
		[global::Android.Runtime.Register ("getDecryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;", "GetGetDecryptionCipher_Ljava_security_Key_Handler:IxdaZa.Android.Encryption.ISecureKeyInvoker, LanribexBindings")]
		global::Javax.Crypto.Cipher GetDecryptionCipher (global::Java.Security.IKey p0);

		[global::Android.Runtime.Register ("getEncryptionCipher", "(Ljava/security/Key;)Ljavax/crypto/Cipher;", "GetGetEncryptionCipher_Ljava_security_Key_Handler:IxdaZa.Android.Encryption.ISecureKeyInvoker, LanribexBindings")]
		global::Javax.Crypto.Cipher GetEncryptionCipher (global::Java.Security.IKey p0);

	}
}
