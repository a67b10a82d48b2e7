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
		/// <summary>Raised for a Java exception that reaches managed code unhandled (RaiseThrowable).</summary>
		[Obsolete ("Use AppDomain.UnhandledException")]
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		/// <summary>Lets the handlers see an exception; returns true when one of them marked it handled.</summary>
		public static bool RaiseThrowable (Exception exception)
		{
#pragma warning disable CS0618
			var handler = UnhandledExceptionRaiser;
#pragma warning restore CS0618
			if (handler == null)
				return false;
			var args = new RaiseThrowableEventArgs (exception);
			handler (null, args);
			return args.Handled;
		}
	}

	public partial class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs (Exception e) { Exception = e; }
		public Exception Exception { get; }
		public bool Handled { get; set; }
	}
}

namespace Xamarin.Android.Net
{
	/// <summary>The platform HTTP handler as the app sees it; here .NET's own handler sends the requests.</summary>
	public partial class AndroidClientHandler : HttpClientHandler
	{
	}
}
