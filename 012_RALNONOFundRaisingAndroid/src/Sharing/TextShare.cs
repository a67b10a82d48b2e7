/*
 * Opens the default SMS app with the body prefilled, through a view intent on the bare "sms:" URI.
 */
using Android.App;
using Android.Content;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using Java.Lang;

namespace RALNONO.FundRaising.Android.Sharing
{
    public class TextShare : Share
    {
        public TextShare(MessageTemplateDetail messageTemplateDetail) : base(messageTemplateDetail)
        {
        }

        public override void Send(global::Android.App.Activity activity)
        {
            var uri = global::Android.Net.Uri.Parse("sms:");
            var intent = new Intent(Intent.ActionView, uri);
            // "sms_body" fills in the message text, and "exit_on_sent" asks the messaging app to
            // return after sending.
            intent.PutExtra("sms_body", Body);
            intent.PutExtra("exit_on_sent", true);
            StartActivity(activity, intent);
        }
        protected override AppboyEvent TrackingEvent => AppboyEvent.ShareViaSMS;
    }
}
