/*
 * Shares title, body and link as one plain-text send through the system chooser, and reports
 * Shared as soon as the chooser is started.
 */
using Android.App;
using Android.Content;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.Android.Sharing
{
    public class NativeShare : Share
    {
        public NativeShare(MessageTemplateDetail messageTemplateDetail) : base(messageTemplateDetail)
        {

        }

        protected override AppboyEvent TrackingEvent => AppboyEvent.ShareViaNativeShare;

        public override void Send(global::Android.App.Activity activity)
        {
            // A null title lets the system use its default chooser heading.
            var intent = Intent.CreateChooser(GetShareData(), (string)null);
            activity.StartActivity(intent);
            Shared();
        }

        /// <summary>
        /// Parts are joined by single spaces, so title "Run", body "Join me" and link L give "Run
        /// Join me L".
        /// </summary>
        private Intent GetShareData()
        {
            // https://developer.android.com/training/sharing/send

            var shareBody = Title + " " + Body + " " + Link;
            var intent = new Intent(Intent.ActionSend);
            intent.SetType("text/plain");
            intent.PutExtra(Intent.ExtraText, shareBody);
            return intent;
        }
    }
}
