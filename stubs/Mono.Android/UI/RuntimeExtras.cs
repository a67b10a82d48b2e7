// Stand-in for the Xamarin.Android runtime pieces the app's own code names (not the binding glue):
// Android.Runtime.ResourceIdManager (the Resource designer calls UpdateIdValues; ids are compile-time
// constants here, so there is nothing to update), AndroidEnvironment.UnhandledExceptionRaiser, and
// Xamarin.Android.Net.AndroidClientHandler, the app's HTTP handler: a real HttpClientHandler, so requests
// really go out through .NET's networking.
using System;
using System.Net.Http;

namespace Android.Runtime
{
	public static partial class ResourceIdManager
	{
		public static void UpdateIdValues ()
		{
		}
	}

	public static partial class AndroidEnvironment
	{
		/// <summary>Raised for a Java exception that reaches managed code unhandled.</summary>
		[Obsolete ("Use AppDomain.UnhandledException")]
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;
	}

	public partial class RaiseThrowableEventArgs : EventArgs
	{
		public Exception Exception { get; }
	}
}

namespace Xamarin.Android.Net
{
	/// <summary>The platform HTTP handler as the app sees it; here .NET's own handler sends the requests.</summary>
	public partial class AndroidClientHandler : HttpClientHandler
	{
	}
}
