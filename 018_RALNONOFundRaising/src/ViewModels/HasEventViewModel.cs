/*
 * Keeps an abstract view model in step with the app's selected event. The constructor subscribes
 * to EventChangedMessage, and Initialize and every such message call FetchSelectedEventAsync. That
 * method reads the selected event from the repository and, if it is not null, sets its IsHome and
 * theme before assigning SelectedEvent. The setter raises PropertyChanged and then
 * OnSelectedEventChanged only when the event really changes. ViewDestroy disposes the subscription
 * so messages stop reaching this instance.
 */
using System.Threading.Tasks;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Messages;
using RALNONO.FundRaising.Repositories;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
    ///  <summary>
    /// 
    ///      These are view models that function in the context of a specific event, e.g, it updates when the user changes events.
    /// 
    ///  </summary>
    public abstract class HasEventViewModel : ViewModelBase, IHasEvent
    {
        private EventViewModel _selectedEvent;
        private readonly MvxSubscriptionToken _eventChangedSubscription;

        protected HasEventViewModel(IEventRepository eventRepostory)
        {
            // A strong reference keeps the handler alive until the token is disposed; the returned
            // Task is not awaited, so each message starts a fetch in the background.
            _eventChangedSubscription = Mvx.IoCProvider.Resolve<IMvxMessenger>().Subscribe<EventChangedMessage>((msg) => { FetchSelectedEventAsync(); }, MvxReference.Strong);
        }
        
        public virtual EventViewModel SelectedEvent
        {
            get => _selectedEvent;
            set
            {
                // && binds tighter than ||, so this is true when both events exist with different
                // EventIds or when exactly one side is null; assigning another instance with the
                // same EventId counts as no change.
                var changed = value != null && SelectedEvent != null && value.EventId != SelectedEvent.EventId // Any difference?
                              || value == null && SelectedEvent != null
                              || value != null && SelectedEvent == null;

                // The new instance is stored even when nothing counts as changed, so the latest
                // object is kept without any notification.
                _selectedEvent = value;

                if (changed)
                {
                    RaisePropertyChanged(() => SelectedEvent);
                    OnSelectedEventChanged();
                }
            }
        }

        /// <summary>
        /// Hook for derived classes; it runs after the property notification and only on a real
        /// change.
        /// </summary>
        protected virtual void OnSelectedEventChanged()
        {
        }
        
        public override async Task Initialize()
        {
            await base.Initialize();
            await FetchSelectedEventAsync().ConfigureAwait(false);
        }
      
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);
        }

        public async Task FetchSelectedEventAsync()
        {
            TraceDebugInfo("BEGIN");
            Log.LogTrace("FetchSelectedEventAsync: started {0}", this);

            // With ConfigureAwait(false) the rest of this method, including SetSelectedEvent and
            // the notifications it raises, may run on a thread-pool thread rather than the UI
            // thread.
            var selectedEvent = await EventRepository.FetchSelectedEventAsync().ConfigureAwait(false);
            SetSelectedEvent(selectedEvent);
            
            Log.LogTrace("FetchSelectedEventAsync: ended {0}", this);
            TraceDebugInfo("END");
        }

        private void SetSelectedEvent(EventViewModel selectedEvent)
        {
            // A null result leaves the current selection as it is instead of clearing it.
            if (selectedEvent != null)
            {
                // IsHome and the theme are applied before the setter, so handlers of the change
                // already see both.
                selectedEvent.IsHome = IsHome;

                ThemeHelper.SetupTheme(selectedEvent.EventType);
                SelectedEvent = selectedEvent;
            }
        }

        // Virtual since just Home is true
        public virtual bool IsHome => false;

        public bool IsLoggedInUserTeamCaptain
        {
            get
            {
                // Resolved on each read, so the value reflects the current user at the time of
                // binding.
                var isLoggedInUserTeamCaptain = Mvx.IoCProvider.Resolve<ICurrentUser>().IsTeamCaptain;
                Log.LogTrace("isLoggedInUserTeamCaptain: {0}", isLoggedInUserTeamCaptain);
                return isLoggedInUserTeamCaptain;
            }
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            _eventChangedSubscription.Dispose();
            base.ViewDestroy();
        }
    }
}
