// Stand-in for the Java half of the MiSnap check-capture workflow: the Java class
// com/brivomex/misnap/misnapworkflow_UX2/MiSnapWorkflowActivity_UX2 that part 016 binds and 012's MiSnapActivityEx
// extends. There is no camera here: when the activity is created it asks the person at the screen for an image file
// of the document its job settings name (a launcher answers "answer <file>" or "cancel"), then hands the file back as
// the workflow returns a capture: RESULT_OK with the picture's bytes, the MIBI data naming the document and the result
// code "SuccessStillCamera". Cancelling returns RESULT_CANCELED with no data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	/// <summary>A check capture waiting for the person at the screen: Choose an image file, or Cancel.</summary>
	public sealed class PendingCapture
	{
		readonly Activity activity;

		internal PendingCapture (Activity activity, string document)
		{
			this.activity = activity;
			Document = document;
		}

		/// <summary>The document the job settings ask for ("CheckFront", "CheckBack").</summary>
		public string Document { get; }

		public void Choose (string path)
		{
			if (!File.Exists (path))
				throw new FileNotFoundException ("No image file " + path, path);
			var extras = new Bundle ();
			extras.StandInPut ("com.brivomex.misnap.PICTURE", File.ReadAllBytes (path));
			extras.PutString ("com.brivomex.misnap.MIBI_DATA", "{\"Document\":\"" + Document + "\"}");
			extras.PutString ("com.brivomex.misnap.ResultCode", "SuccessStillCamera");
			Close (Result.Ok, new Intent ().PutExtras (extras));
		}

		public void Cancel () => Close (Result.Canceled, null);

		void Close (Result result, Intent data)
		{
			CheckCamera.Remove (this);
			activity.SetResult (result, data);
			activity.Finish ();
		}
	}

	/// <summary>The check captures now open on the screen.</summary>
	public static class CheckCamera
	{
		const string WorkflowActivity = "com/brivomex/misnap/misnapworkflow_UX2/MiSnapWorkflowActivity_UX2";
		static readonly List<PendingCapture> open = new List<PendingCapture> ();

		public static IReadOnlyList<PendingCapture> Open {
			get { lock (open) return open.ToList (); }
		}

		/// <summary>The workflow activity's Java onCreate: opens a capture for the document in "misnap.brivomex.com.JobSettings".</summary>
		internal static void OnCreate (Activity activity)
		{
			var type = activity.GetType ();
			while (type != null && type.GetCustomAttribute<RegisterAttribute> (false)?.Name != WorkflowActivity)
				type = type.BaseType;
			if (type == null)
				return;
			var settings = activity.Intent?.GetStringExtra ("misnap.brivomex.com.JobSettings") ?? "";
			var document = Regex.Match (settings, "\"MiSnapDocumentType\"\\s*:\\s*\"([^\"]*)\"").Groups [1].Value;
			lock (open)
				open.Add (new PendingCapture (activity, document));
		}

		internal static void Remove (PendingCapture capture)
		{
			lock (open)
				open.Remove (capture);
		}
	}
}
