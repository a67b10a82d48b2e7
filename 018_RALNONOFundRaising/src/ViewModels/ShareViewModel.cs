/*
 * Base for event share screens built around one template type. On Initialize and on each event
 * change, it creates the message view model for that type and the current event and fetches its
 * template details. It tints each detail with the background color and publishes them as
 * MessageTemplateDetails, or an empty collection on failure, with ShareInfoLoading set while this
 * runs. ShareCommand then shares a chosen detail through the same message view model.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Refit;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.MessageTypes;
using RALNONO.FundRaising.Theme;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class ShareViewModel : HasEventViewModel
    {
        protected ShareViewModel(IEventRepository eventRepostory) : base(eventRepostory)
        {
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Started without await, so Initialize can finish before the templates have loaded.
            LoadShareInfoAsync();
        }

        protected override void OnSelectedEventChanged()
        {
            base.OnSelectedEventChanged();
            // Event changes reload on a thread-pool task, unlike the unawaited direct call made
            // from Initialize.
            Task.Run(async () => { await LoadShareInfoAsync(); });
        }

        public abstract string ShareTitle { get; }

        public virtual System.Drawing.Color ShareTitleColor => ThemeHelper.BlackColor;

        protected abstract MessageTemplateType ShareMessageTemplateType { get; }

        private IMvxAsyncCommand<MessageTemplateDetail> _shareCommand;

        public IMvxAsyncCommand<MessageTemplateDetail> ShareCommand =>
            _shareCommand ?? (_shareCommand = new MvxAsyncCommand<MessageTemplateDetail>(ShareAsync));

        private MessageTypeViewModel _messageTypeViewModel;

        private MessageTemplateDetailCollection _messageTemplateDetails;

        public MessageTemplateDetailCollection MessageTemplateDetails
        {
            get
            {
                return _messageTemplateDetails;
            }
            set
            {
                _messageTemplateDetails = value;
                RaisePropertyChanged(() => MessageTemplateDetails);
                // ShareItemsNumber is computed from this collection, so its change is raised
                // together with it.
                RaisePropertyChanged(() => ShareItemsNumber);
            }
        }

        /// <summary>
        /// Zero while no collection has been loaded.
        /// </summary>
        public int ShareItemsNumber => MessageTemplateDetails?.Count() ?? 0;

        private bool _shareInfoLoading;

        public bool ShareInfoLoading
        {
            get { return _shareInfoLoading; }
            set
            {
                _shareInfoLoading = value;
                RaisePropertyChanged(() => ShareInfoLoading);
            }
        }

        private async Task LoadShareInfoAsync()
        {
            // The finally block clears ShareInfoLoading even when creating the view model or the
            // server call throws.
            try
            {
                ShareInfoLoading = true;
                // Rebuilt on every load, so later shares go through the view model for the event
                // of the latest load.
                _messageTypeViewModel = ShareMessageTemplateType.Create(SelectedEvent);

                var response = await CallServerHandleErrorsAsync(
                    arg => _messageTypeViewModel.FetchMessageTemplatesAsync(SelectedEvent.EventId, SelectedEvent.EventType)
                );

                if (response.Success())
                {
                    var messageSingleList = response.Content.MessageTemplateDetails;
                    foreach (var m in messageSingleList)
                    {
                        // Changes the server's items in place before they are wrapped in the
                        // collection.
                        m.ImageColor = ThemeHelper.BackgroundColor;
                    }

                    MessageTemplateDetails = new MessageTemplateDetailCollection(messageSingleList.ToList());
                }
                else
                {
                    // On failure an empty list is shown instead of the previous event's templates.
                    MessageTemplateDetails = new MessageTemplateDetailCollection();
                }

            }
            finally
            {
                // Finish Refreshing
                ShareInfoLoading = false;
            }
        }

            protected async Task ShareAsync(
                MessageTemplateDetail messageTemplateDetail)
        {
                    // Shares through the view model set by the most recent load, so the detail
                    // should come from that load's MessageTemplateDetails.
                    await _messageTypeViewModel.ShareAsync(messageTemplateDetail);
        }
    }
}
