/*
 * Lists message channels, most with a lowercase code and a share label through Description; values
 * are explicit and do not follow declaration order.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Enums
{
    public enum MessageMedium
    {
        [Description("email", "Send an Email")]
        Email = 1,

        [Description("sms", "Send a Message")]
        Text = 2,

        [Description("facebook", "Share on Facebook")]
        Facebook = 3,

        [Description("twitter")]
        Twitter = 4,

        TeamChat = 5,
        PushNotification = 6,

        [Description("LinkedIn", "Share on LinkedIn")]
        LinkedIn = 7,

        [Description("other", "More sharing options...")]
        Other = 8,

        [Description("copy", "Copy Link" )]
        Copy = 99,

        /// <summary>
        /// None is 0, so default(MessageMedium) is None even though it is declared late; Copy at 99
        /// lies outside the 0 to 11 range.
        /// </summary>
        None = 0,

        GooglePlus = 9,
        Mms = 10,
        PrintMail = 11
    }
}
