/*
 * Message screen for invitations with three templates. Like the fundraise screen, it rebuilds its
 * messages whenever the selected event is set and gives one fixed name for all tracking fields.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation("Invite People")]
    public class SendMessagesInviteViewModel : SendMessagesViewModelBase, ITrackingInfo
    {
        public string TrackingScreenName => "Invite People";

        public string TrackingCategory => TrackingScreenName;

        public string TrackingLabel => TrackingScreenName;

        public override List<MessageTemplateType> MessageTemplateTypes { get; }  = new List<MessageTemplateType>(){
            MessageTemplateType.InvFam,
            MessageTemplateType.InvSur,
            MessageTemplateType.InvApp
        };

        public override EventViewModel SelectedEvent 
        {
            get => base.SelectedEvent;
            set
            {
                // Must come before CreateMessages, which reads SelectedEvent for each template.
                base.SelectedEvent = value;
                CreateMessages();
            }
        }

        public SendMessagesInviteViewModel(IEventRepository eventRepostory): base(eventRepostory)
        {
        }
    }
}
