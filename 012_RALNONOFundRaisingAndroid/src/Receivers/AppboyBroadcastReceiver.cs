using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Microsoft.AppCenter.Analytics;
using RALNONO.FundRaising.Android.Views.Home;

namespace RALNONO.FundRaising.Android.Receivers
{
	[BroadcastReceiver(Exported = false)]
	[IntentFilter(new [] { "com.example.fundraising.intent.APPBOY_PUSH_RECEIVED" })]
	[IntentFilter(new [] { "com.example.fundraising.intent.APPBOY_NOTIFICATION_OPENED" })]
	public class AppboyBroadcastReceiver : BroadcastReceiver
	{
		public const string SourceKey = "source";

		// Push-received only logs. Notification-opened always starts the home activity, carrying
		// the campaign "cid" and a "source" of "Appboy".
		public override void OnReceive (Context context, Intent intent)
		{
			string packageName = context.PackageName;
			// Action names are built from the runtime package name, so they only match the intent
			// filters when that name is the one written in the filters.
			string pushReceivedAction = packageName + ".intent.APPBOY_PUSH_RECEIVED";
			string notificationOpenedAction = packageName + ".intent.APPBOY_NOTIFICATION_OPENED";

			string intentAction = intent.Action;
			if (pushReceivedAction == intentAction)
			{
				Console.WriteLine("Received push notification");
			}
			else if (notificationOpenedAction == intentAction)
			{
				// The same bundle goes to both the home intent and StartActivities, so "cid"
				// reaches every activity in the stack.
				Bundle extras = new Bundle();
				extras.PutString("cid", intent.GetStringExtra("cid"));

				string uri = intent.GetStringExtra("uri");
				if (uri != null)
				{
					try
					{
						// create Uri intent
						Intent uriBrowserIntent = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri));
						// The home activity sits under the link target, so Back from the link
						// lands on the home screen.
						TaskStackBuilder taskBuilder = TaskStackBuilder.Create(context);

						// add Home Activity in case there is nowhere else to go with back stack
						taskBuilder.AddNextIntent(getStartActivityIntent(context, extras));

						// add uri to the stack after activity
						taskBuilder.AddNextIntent(uriBrowserIntent);

						// start up all intents on top of the foreground activity.
						taskBuilder.StartActivities(extras);
					}
					catch (Exception ex)
					{
						// Wrapping keeps the failing uri in the tracked text; a malformed uri or a
						// missing handler for it ends up here.
						var exception = new Exception("Braze uri is: " + uri, ex);
						Analytics.TrackEvent("HandledException",new Dictionary<string,string> {{"InnerException",exception.ToString()}});

						// start new activity with extras from App Boy campaign
						context.StartActivity(getStartActivityIntent(context, extras));
					}
				}
				else
				{
					// start new activity with extras from App Boy campaign
					context.StartActivity(getStartActivityIntent(context, extras));
				}
			}
		}

		// ClearTop with SingleTop reuses a running home activity through OnNewIntent. NewTask is
		// required because a receiver context has no task of its own.
		private Intent getStartActivityIntent (Context context, Bundle extras)
		{
			var intent = new Intent(context, typeof(TabbedHomeActivity));
			intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop | ActivityFlags.NewTask);
			intent.PutExtra(SourceKey, "Appboy");

			if (extras != null)
			{
				intent.PutExtras(extras);
			}

			return intent;
		}

	}
}
