/*
 * Binds a Java persistence interface that holds session data, a push token and a set of social
 * provider names, plus generic key/value reads and writes. Session, SessionEncryptionType,
 * SessionExpiration and PushToken each pair a Java getter and setter into one C# property, while
 * IsSessionAvailable and SocialProviders are read-only. Typed reads go through GetLong and
 * GetString, each taking a key string and a second value of the result type, writes of any Java
 * object go through Add, and the remove methods take no arguments. Every call reaches the Java
 * object through the invoker named in its Register attribute.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Persistence
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/persistence/IPersistenceService", "", "IxdaZa.Android.Persistence.IPersistenceServiceInvoker")]
	public interface IPersistenceService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Only the getter isSessionAvailable, signature ()Z, is bound, so availability cannot be
		/// assigned from C#; the value is read from the Java object on each access.
		/// </summary>
		bool IsSessionAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='isSessionAvailable' and count(parameter)=0]"
			[Register ("isSessionAvailable", "()Z", "GetIsSessionAvailableHandler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
			get;
		}

		/// <summary>
		/// Getter and setter map to getPushToken and setPushToken; the setter's signature
		/// (Ljava/lang/String;)V returns nothing, so a write cannot report failure through a return
		/// value.
		/// </summary>
		string PushToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getPushToken' and count(parameter)=0]"
			[Register ("getPushToken", "()Ljava/lang/String;", "GetGetPushTokenHandler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='setPushToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPushToken", "(Ljava/lang/String;)V", "GetSetPushToken_Ljava_lang_String_Handler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
			set;
		}

		/// <summary>
		/// Session is a Java String in both directions. RemoveSession and RemoveLegacySession are
		/// separate no-argument calls, and nothing in this interface says that one also clears what
		/// the other removes.
		/// </summary>
		string Session {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getSession' and count(parameter)=0]"
			[Register ("getSession", "()Ljava/lang/String;", "GetGetSessionHandler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='setSession' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSession", "(Ljava/lang/String;)V", "GetSetSession_Ljava_lang_String_Handler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
			set;
		}

		/// <summary>
		/// Stored as a plain string with no StringDef or enum attached, so the binding itself puts
		/// no limit on the values written.
		/// </summary>
		string SessionEncryptionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getSessionEncryptionType' and count(parameter)=0]"
			[Register ("getSessionEncryptionType", "()Ljava/lang/String;", "GetGetSessionEncryptionTypeHandler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='setSessionEncryptionType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSessionEncryptionType", "(Ljava/lang/String;)V", "GetSetSessionEncryptionType_Ljava_lang_String_Handler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
			set;
		}

		/// <summary>
		/// J in both signatures is a Java long, a 64-bit value with the same range as C# long, so
		/// nothing is truncated at the bridge. Unlike GetLong, which returns a boxed java.lang.Long
		/// reference that can be null, this property is a primitive and always yields a number.
		/// </summary>
		long SessionExpiration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getSessionExpiration' and count(parameter)=0]"
			[Register ("getSessionExpiration", "()J", "GetGetSessionExpirationHandler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='setSessionExpiration' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setSessionExpiration", "(J)V", "GetSetSessionExpiration_JHandler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
			set;
		}

		/// <summary>
		/// The Java getter returns java.util.Set, exposed here as ICollection&lt;string&gt;, so
		/// entries are unique. The property has no setter; the set is changed through
		/// AddSocialProvider and RemoveSocialProviders.
		/// </summary>
		System.Collections.Generic.ICollection<string> SocialProviders {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getSocialProviders' and count(parameter)=0]"
			[Register ("getSocialProviders", "()Ljava/util/Set;", "GetGetSocialProvidersHandler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("add", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAdd_Ljava_lang_String_Ljava_lang_Object_Handler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
		void Add (string p0, global::Java.Lang.Object p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='addSocialProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addSocialProvider", "(Ljava/lang/String;)V", "GetAddSocialProvider_Ljava_lang_String_Handler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
		void AddSocialProvider ([global::Android.Runtime.StringDefAttribute (Type="IxdaZa.Android.LanribexDefinitions/Providers", Fields=new global::System.String [] {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""})] string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getLong' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Long']]"
		[global::Android.Runtime.Register ("getLong", "(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;", "GetGetLong_Ljava_lang_String_Ljava_lang_Long_Handler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
		global::Java.Lang.Long GetLong (string p0, global::Java.Lang.Long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
		string GetString (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='removeLegacySession' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeLegacySession", "()V", "GetRemoveLegacySessionHandler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
		void RemoveLegacySession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='removeSession' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeSession", "()V", "GetRemoveSessionHandler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
		void RemoveSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.persistence']/interface[@name='IPersistenceService']/method[@name='removeSocialProviders' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeSocialProviders", "()V", "GetRemoveSocialProvidersHandler:IxdaZa.Android.Persistence.IPersistenceServiceInvoker, LanribexBindings")]
		void RemoveSocialProviders ();

	}
}
