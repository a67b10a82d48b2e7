/*
 * Maps a message medium to platform resources and sharing actions. GetResource gives an integer
 * resource id for the three media that have one. GetShare picks the Share subclass that sends a
 * MessageTemplateDetail through its MediumId, building a new instance from the detail on each
 * call.
 */
namespace RALNONO.FundRaising.Android.Extensions
{
    using System;
    using RALNONO.FundRaising.Android.Sharing;
    using RALNONO.FundRaising.Enums;
    using RALNONO.FundRaising.Models;

    public static class MessageMediumExtensions {
        public static int GetResource(this MessageMedium medium) {
            switch (medium) {
                case MessageMedium.Email:
                    return 2131231279;
                case MessageMedium.Text:
                    return 2131231280;
                case MessageMedium.Facebook:
                    return 2131231278;
                case MessageMedium.Twitter:
                // Twitter, Mms and PrintMail throw NotImplementedException. Every other medium
                // without a case here, such as LinkedIn, Copy, Other or None, throws
                // ArgumentOutOfRangeException.
                case MessageMedium.Mms:
                case MessageMedium.PrintMail:
                    throw new NotImplementedException(medium.ToString());
                default:
                    throw new ArgumentOutOfRangeException("MediumId");
            }
        }
    }

    public static class MessageTemplateDetailExtensions {

        public static Share GetShare(this MessageTemplateDetail messageTemplateDetail) {
            var medium = messageTemplateDetail.MediumId;

            switch (medium) {
                case MessageMedium.Email:
                    return new EmailShare(messageTemplateDetail);
                case MessageMedium.Text:
                    return new TextShare(messageTemplateDetail);
                case MessageMedium.Facebook:
                    return new FacebookShare(messageTemplateDetail);                
                case MessageMedium.LinkedIn:
                    // LinkedIn is the only medium that also gets a helper, a new
                    // LinkedInUrlProvider on each call.
                    return new LinkedInShare(messageTemplateDetail, new RALNONO.FundRaising.Sharing.LinkedInUrlProvider());
                case MessageMedium.Copy:
                    return new CopyShare(messageTemplateDetail);
                case MessageMedium.Other:
                    return new NativeShare(messageTemplateDetail);

                case MessageMedium.Twitter:
                case MessageMedium.Mms:
                case MessageMedium.PrintMail:
                    // These media throw NotSupportedException, while None and undeclared values
                    // throw ArgumentOutOfRangeException below.
                    throw new NotSupportedException(medium.ToString());
                default:
                    throw new ArgumentOutOfRangeException(nameof(messageTemplateDetail));
            }
        }
    }
}
