/*
 * Copies the share link to the clipboard as plain text labelled "Share link". The share is
 * reported only when the clipboard service was obtained; if it is null, nothing is copied or
 * reported.
 */
using Android.Content;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.Android.Sharing
{
    public class CopyShare : Share
    {
        public CopyShare(MessageTemplateDetail messageTemplateDetail) : base(messageTemplateDetail)
        {
        }

        public override void Send(global::Android.App.Activity activity)
        {
            var clipboard = (activity.GetSystemService(Context.ClipboardService) as ClipboardManager);
            var clip = ClipData.NewPlainText("Share link", Link);
            if (clipboard != null)
            {
                clipboard.PrimaryClip = clip;
                Shared();
            }
        }
        protected override AppboyEvent TrackingEvent => AppboyEvent.ShareViaCopy;
    }
}
