using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    /// <summary>
    /// Parameter for the send-messages screen, giving the option, template and medium to start
    /// with.
    /// </summary>
    public class SendMessagesParameter : ParameterBase
    {
        /// <summary>
        /// Default message option
        /// </summary>
        public SendMessageOption SelectedMessageOption { get; set; }

        /// <summary>
        /// Default message template type e.g. Shared url in social.
        /// </summary>
        public MessageTemplateType Template { get; set; }

        /// <summary>
        /// Default outgoing medium.
        /// </summary>
        public MessageMedium Medium { get; set; }

        /// <summary>
        /// Keys "option", "template" and "medium" are each applied only when they parse, so one bad
        /// key does not undo the others.
        /// </summary>
        public override void BuildParameterByUrlValues()
        {
            if (TryParsingUrlParameter("option", out SendMessageOption sendMessageOption))
            {
                SelectedMessageOption = sendMessageOption;
            }

            if (TryParsingUrlParameter("template", out MessageTemplateType template))
            {
                Template = template;
            }

            if (TryParsingUrlParameter("medium", out MessageMedium medium))
            {
                Medium = medium;
            }
        }
    }
}
