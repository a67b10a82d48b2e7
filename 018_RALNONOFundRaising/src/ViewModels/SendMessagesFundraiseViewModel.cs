/*
 * Message screen for donation requests. It lists ask, reminder and custom templates and rebuilds
 * the messages whenever the selected event is set. It gives one fixed name for every tracking
 * field and logs a custom analytics event each time its view is created.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation("Example Donation Requests")]
    public class SendMessagesFundraiseViewModel : SendMessagesViewModelBase, ITrackingInfo
    {
        private readonly IAppBoy _appboy;

        public string TrackingScreenName => "Example Donation Requests";

        public string TrackingCategory => TrackingScreenName;

        public string TrackingLabel => TrackingScreenName;

        /// <summary>
        /// CreateMessages walks this list in order, so this order sets the order of Messages.
        /// </summary>
        public override List<MessageTemplateType> MessageTemplateTypes { get; }  = new List<MessageTemplateType>(){
            MessageTemplateType.DntAskFf,
            MessageTemplateType.DntAskSvr,
            MessageTemplateType.DntRmd,
            MessageTemplateType.Custom
        };

        public override EventViewModel SelectedEvent 
        {
            get => base.SelectedEvent;
            set
            {
                // The base setter runs first so that CreateMessages builds against the new event.
                base.SelectedEvent = value;
                CreateMessages();
            }
        }

        public SendMessagesFundraiseViewModel(IEventRepository eventRepostory, IAppBoy appboy): base(eventRepostory)
        {
            _appboy = appboy;
        }

        public override void ViewCreated()
        {
            base.ViewCreated();

            // Logged after the base view-created handling on every ViewCreated call.
            _appboy.LogCustomEvent(AppboyEvent.ViewExampleDonationRequests);
        }
    }
}
