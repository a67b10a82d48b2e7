/*
 * Opens a chooser for an email send intent that carries the recipients, subject and body.
 */
using Android.Content;
using Android.Content.PM;
using Android.Util;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.Android.Sharing
{
    public class EmailShare : Share
    {
        public EmailShare(MessageTemplateDetail messageTemplateDetail) : base(messageTemplateDetail)
        {

        }

        public override void Send(global::Android.App.Activity activity)
        {
            var intent = new Intent(Intent.ActionSend);
            // The message/rfc822 type limits the chooser to apps that handle email.
            intent.SetType("message/rfc822");
            intent.PutExtra(Intent.ExtraEmail, Recipients);
            intent.PutExtra(Intent.ExtraSubject, Subject);
            intent.PutExtra(Intent.ExtraText, Body);

            // Shared is reported when the chooser launches, not when a mail is sent. With no
            // handler, StartActivity returns false and nothing is reported.
            if (StartActivity(activity, Intent.CreateChooser(intent, "Send mail...")))
            {
                Shared();
            }
        }

        protected override AppboyEvent TrackingEvent => AppboyEvent.ShareViaEmail;
    }
}
