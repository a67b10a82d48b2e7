// Stand-in for Microsoft.AppCenter (core AppCenter.Start, Analytics.TrackEvent, Crashes.TrackError with
// GetErrorAttachments, ErrorReport, ErrorAttachmentLog). App Center is crash reporting and analytics: nothing is sent
// from this host, so starting it and tracking are no-ops.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter
{
	public static partial class AppCenter
	{
		/// <summary>No-op: no App Center service is started here.</summary>
		public static void Start (string appSecret, params Type [] services)
		{
		}
	}
}

namespace Microsoft.AppCenter.Analytics
{
	public partial class Analytics
	{
		/// <summary>No-op.</summary>
		public static void TrackEvent (string name, IDictionary<string, string> properties = null)
		{
		}
	}
}

namespace Microsoft.AppCenter.Crashes
{
	/// <summary>Gives the attachments to send with a crash report.</summary>
	public delegate IEnumerable<ErrorAttachmentLog> GetErrorAttachmentsCallback (ErrorReport report);

	public partial class Crashes
	{
		/// <summary>Kept as set; no crash report is ever sent from here, so it is not called.</summary>
		public static GetErrorAttachmentsCallback GetErrorAttachments { get; set; }

		/// <summary>No-op.</summary>
		public static void TrackError (Exception exception, IDictionary<string, string> properties = null, params ErrorAttachmentLog [] attachments)
		{
		}
	}

	/// <summary>A crash report handed to GetErrorAttachments.</summary>
	public partial class ErrorReport
	{
	}

	/// <summary>A file attached to a crash report.</summary>
	public partial class ErrorAttachmentLog
	{
		public string FileName { get; private set; }

		public string ContentType { get; private set; }

		public byte [] Data { get; private set; }

		public static ErrorAttachmentLog AttachmentWithText (string text, string fileName) => new ErrorAttachmentLog {
			FileName = fileName,
			ContentType = "text/plain",
			Data = System.Text.Encoding.UTF8.GetBytes (text ?? ""),
		};
	}
}
