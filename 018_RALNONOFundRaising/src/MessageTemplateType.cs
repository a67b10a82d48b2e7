/*
 * Message templates, each pairing a template code and a display title through Description with a
 * view model type through Type. Most entries use the general MessageTypeViewModel, while DntAskFf
 * and InvApp name their own types. ShareHistoryActionStrategy turns DntThankyou into a view model
 * by calling Create on it.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.ViewModels.MessageTypes;

namespace RALNONO.FundRaising
{
    public enum MessageTemplateType
    {
        /// <summary>
        /// Zero value with neither attribute, and the default for an unset field of this type.
        /// </summary>
        Unknown = 0,

        [Description("DNT-ASK-FF", "Ask Family and Friends to Donate")]
        [Type(typeof(AskForDonationViaMessageType))]
        DntAskFf = 1,

        /// <summary>
        /// The -TC variants repeat the title of their base template and differ only in the code
        /// string.
        /// </summary>
        [Description("DNT-ASK-FF-TC", "Ask Family and Friends to Donate")]
        [Type(typeof(MessageTypeViewModel))]
        DntAskFfTc = 2,

        [Description("DNT-ASK-SVR", "Ask a Survivor to Support You")]
        [Type(typeof(MessageTypeViewModel))]
        DntAskSvr = 3,

        [Description("DNT-THANKYOU", "Say Thank You")]
        [Type(typeof(MessageTypeViewModel))]
        DntThankyou = 4,

        [Description("DNT-THANKYOU-TC", "Say Thank You")]
        [Type(typeof(MessageTypeViewModel))]
        DntThankyouTc = 5,

        [Description("SHARE-TEAM", "Invite others to join the team")]
        [Type(typeof(MessageTypeViewModel))]
        ShareTeam = 6,

        /// <summary>
        /// SharePage and SharePageFundraising reuse ShareTeam's title, so a title alone does not
        /// identify a template.
        /// </summary>
        [Description("SHARE-PAGE", "Invite others to join the team")]
        [Type(typeof(MessageTypeViewModel))]
        SharePage = 7,

        [Description("SHARE-PAGE-FUNDRAISING", "Invite others to join the team")]
        [Type(typeof(MessageTypeViewModel))]
        SharePageFundraising = 8,

        [Description("SHARE-EVENT", "Share event with others")]
        [Type(typeof(MessageTypeViewModel))]
        ShareEvent = 9,

        [Description("DNT-RMD", "Send a Donation Reminder")]
        [Type(typeof(MessageTypeViewModel))]
        DntRmd = 10,

        [Description("CUSTOM", "Custom Message")]
        [Type(typeof(MessageTypeViewModel))]
        Custom = 11,

        /// <summary>
        /// The -WK variants likewise repeat the titles of InvSur and InvFam.
        /// </summary>
        [Description("INV-SUR", "Invite a Survivor to the Event")]
        [Type(typeof(MessageTypeViewModel))]
        InvSur = 12,

        [Description("INV-SUR-WK", "Invite a Survivor to the Event")]
        [Type(typeof(MessageTypeViewModel))]
        InvSurWk = 13,

        [Description("INV-FAM", "Invite Family and Friends to Walk with You")]
        [Type(typeof(MessageTypeViewModel))]
        InvFam = 14,

        [Description("INV-FAM-WK", "Invite Family and Friends to Walk with You")]
        [Type(typeof(MessageTypeViewModel))]
        InvFamWk = 15,

        /// <summary>
        /// The title contains a {0} composite-format placeholder, which must be filled with a value
        /// before the text reads as intended.
        /// </summary>
        [Description("INV-APP", "Invite to use the {0} App")]
        [Type(typeof(ShareAppMessageType))]
        InvApp = 16,
    }
}
