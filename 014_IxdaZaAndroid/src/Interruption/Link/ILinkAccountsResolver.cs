/*
 * Binds a Java resolver for linking accounts. RequestConflictingAccounts, LinkToSite and
 * LinkToSocial all return void, and ConflictingAccounts reads a model object back from the Java
 * side.
 */
using System;
using Android.Runtime;

namespace IxdaZa.Android.Interruption.Link
{
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/interruption/link/ILinkAccountsResolver", "", "IxdaZa.Android.Interruption.Link.ILinkAccountsResolverInvoker")]
	public interface ILinkAccountsResolver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// A getter only; there is no C# setter.
		/// </summary>
		IxdaZa.Android.Interruption.Link.Models.ConflictingAccounts ConflictingAccounts {
			[global::Android.Runtime.Register ("getConflictingAccounts", "()Lcom/lanribex/android/sdk/interruption/link/models/ConflictingAccounts;", "GetGetConflictingAccountsHandler:IxdaZa.Android.Interruption.Link.ILinkAccountsResolverInvoker, LanribexBindings")] get;
		}

		/// <summary>
		/// Takes two Java strings and returns V, so the call itself yields no result to check.
		/// </summary>
		[global::Android.Runtime.Register ("linkToSite", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLinkToSite_Ljava_lang_String_Ljava_lang_String_Handler:IxdaZa.Android.Interruption.Link.ILinkAccountsResolverInvoker, LanribexBindings")]
		void LinkToSite (string p0, string p1);

		[global::Android.Runtime.Register ("linkToSocial", "(Ljava/lang/String;)V", "GetLinkToSocial_Ljava_lang_String_Handler:IxdaZa.Android.Interruption.Link.ILinkAccountsResolverInvoker, LanribexBindings")]
		void LinkToSocial (string p0);

		[global::Android.Runtime.Register ("requestConflictingAccounts", "()V", "GetRequestConflictingAccountsHandler:IxdaZa.Android.Interruption.Link.ILinkAccountsResolverInvoker, LanribexBindings")]
		void RequestConflictingAccounts ();
	}
}
