/*
 * Base for screens that offer message templates for an event. Subclasses list template types and
 * call CreateMessages when the event changes, which makes one message view model per type. When
 * the init parameter changes, a SendMessagesParameter is turned into ShareInfo. A background task
 * then fetches the templates for the matching message and shares the detail for the requested
 * medium.
 */
using System.Linq;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.MessageTypes;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class SendMessagesViewModelBase: ChildHasEventViewModel
    {
        protected SendMessagesViewModelBase(IEventRepository eventRepostory) : base(eventRepostory)
        {
        }

        public abstract List<MessageTemplateType> MessageTemplateTypes { get; }

        private SendMessageOption _sendMessageOption;

        public SendMessageOption SendMessageOption
        {
            get { return _sendMessageOption; }
            set
            {
                _sendMessageOption = value;
                RaisePropertyChanged(() => SendMessageOption);
            }
        }

        public ObservableCollection<MessageTypeViewModel> Messages { get; set; }

        protected void CreateMessages() {
            // The list is replaced rather than cleared, so the RaisePropertyChanged below is what
            // tells bindings about the new list.
            Messages = new ObservableCollection<MessageTypeViewModel>();

            foreach (var messageType in MessageTemplateTypes)
            {
                Messages.Add(messageType.Create(SelectedEvent));
            }

            RaisePropertyChanged(() => Messages);
        }

        protected override void OnInitParamChanged()
        {
            base.OnInitParamChanged();

            if (InitParam != null)
            {
                ExtractParameters(InitParam);
            }

            // Runs even when InitParam is null, in which case ShareInfo keeps its earlier value;
            // the task runs on the thread pool and is not awaited.
            Task.Run(async () => { await ShareIfRequiredAsync(); });
        }

        public ShareInfo ShareInfo { get; set; }

        private void ExtractParameters(IParameter param)
        {
            var sendMessagesParameter = param as SendMessagesParameter; 
            var templateType = sendMessagesParameter.Template;
            var messageMedium = sendMessagesParameter.Medium;
            ShareInfo = new ShareInfo(templateType, messageMedium);
        }

        private async Task ShareFromDeepLinkAsync(MessageTemplateType template, MessageMedium medium)
        {
            // SingleOrDefault gives null when no message has this template type and throws if more
            // than one does.
            var message = Messages.SingleOrDefault(m => m.Type == template);
            if (message != null) {
                var templateResponse = await CallServerHandleErrorsAsync(
                    arg => message.FetchMessageTemplatesAsync(SelectedEvent.EventId, SelectedEvent.EventType),
                    "Fetch Messages");

                MessageTemplateDetail specificMessageTemplateDetail = null;
                if (templateResponse.Success())
                {
                    // Picks the first detail whose medium matches; if none matches, ShareAsync
                    // receives null.
                    specificMessageTemplateDetail = templateResponse.Content.MessageTemplateDetails.FirstOrDefault(tmp => tmp.MediumId == medium);
                    await message.ShareAsync(specificMessageTemplateDetail);
                }
            }
        }
        private async Task ShareIfRequiredAsync()
        {
            // Sharing needs both a known template and a real medium; either Unknown or None skips
            // it.
            if (ShareInfo != null && ShareInfo.Template != MessageTemplateType.Unknown  && ShareInfo.Medium != MessageMedium.None)
            {
                await ShareFromDeepLinkAsync(ShareInfo.Template, ShareInfo.Medium);
            }
        }
    }

    /// <summary>
    /// Template and medium taken from the init parameter, to be shared once the messages exist.
    /// </summary>
    public class ShareInfo
    {
        public ShareInfo(MessageTemplateType template, MessageMedium medium)
        {
            Template = template;
            Medium = medium;
        }

        public MessageMedium Medium { get; set; }

        public MessageTemplateType Template { get; set; }
    }
}
