/*
 * Shows donation history as tabs for the selected event. The current tab can be set from a
 * messenger message, from the init parameter, or through HistoryOption. Tabs and HistoryOption are
 * built lazily and then cached. Selection changes reach the view through the SelectionChanged
 * handler, but only while a view exists. That handler re-announces the tab index and Histories and
 * tracks the screen view. RefreshAsync refetches the current tab's histories, with guards against
 * overlapping refreshes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.Registration;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using RALNONO.FundRaising.ViewModels.ParameterTypes;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation("Donations", NoBackButton = true)]
    public class DonationsViewModel : HistoryViewModel, ITabsView
    {
        private SelectedHistoryOption _historyOption;
        private DonationsTabs _tabs;
        private bool _isLoading;
        private bool _refreshing;
        private readonly MvxSubscriptionToken _keep;
        public DonationsViewModel(IEventRepository eventRepostory) : base(eventRepostory)
        {
            // MvvmCross messenger subscriptions are weakly held by default, so the token is kept
            // in a field to keep HistoryOptionChanged subscribed for this object's lifetime.
            _keep = Mvx.IoCProvider.Resolve<IMvxMessenger>().Subscribe<SelectHistoryOptionMessage>(HistoryOptionChanged);
        }

        /// <summary>
        /// Null when no tab matches the selected option; the null-conditional also
        /// covers a matching tab that has null Histories.
        /// </summary>
        public IHistories Histories => Tabs.FirstOrDefault(tab => tab.Option == HistoryOption.Selected) ?.Histories;

        public string NoDataTitle => "What are you waiting for?\nStart Fundraising!";

        public Lazy<MvxAsyncCommand> RefreshCommand => new Lazy<MvxAsyncCommand>(() => new MvxAsyncCommand(RefreshAsync));

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                RaisePropertyChanged(() => IsLoading);
            }
        }
        /// <summary>
        /// Skipped while IsLoading is set. The Refreshing flag stops a second refresh from starting
        /// while one is running.
        /// </summary>
        public async Task RefreshAsync()
        {
            if (IsLoading)
                return;
            if (!Refreshing)
            {
                try
                {
                    Refreshing = true;
                    //You need the code to return a task so your await can finish.
                    await Task.Run(async () => { var histories = Histories; if (histories != null) await histories.FetchAsync(true); });
                }
                finally
                {
                    // Both flags are cleared even when the fetch throws.
                    IsLoading = false;
                    Refreshing = false;
                }
            }
        }

        public bool Refreshing
        {
            get => _refreshing;
            // Notification fires only when the value actually changes, unlike IsLoading, which
            // notifies on every assignment.
            set
            {
                var changed = _refreshing != value;
                _refreshing = value;
                if (changed)
                    RaisePropertyChanged(() => Refreshing);
            }

        }

        /// <summary>
        /// Built from Tabs on first access. Tabs are fixed from SelectedEvent at that time, and
        /// later event changes do not rebuild them.
        /// </summary>
        public SelectedHistoryOption HistoryOption => _historyOption ?? (_historyOption = new SelectedHistoryOption(Tabs));
        private void HistoryOptionChanged(SelectHistoryOptionMessage obj)
        {
            HistoryOption.Selected = obj.HistoryOption;
        }
        private  void OnHistoryOptionChanged(object sender, EventArgs e)
        {
            RaisePropertyChanged(() => CurrentTabIndex);
            RaisePropertyChanged(() => Histories);
            TrackScreenView();
        }
        public override void TrackScreenView()
        {
            (Histories as ViewModelBase)?.TrackScreenView();
        }
        public override void ViewCreated()
        {
            base.ViewCreated();
            // Subscribed here and removed in ViewDestroy. Selections made while no view exists
            // update Selected but do not raise the view notifications.
            HistoryOption.SelectionChanged += OnHistoryOptionChanged;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            HistoryOption.SelectionChanged -= OnHistoryOptionChanged;
            base.ViewDestroy(viewFinishing);
        }

        protected override void OnInitParamChanged()
        {
            base.OnInitParamChanged();
            // An init parameter of DonationsParameter selects its history tab. Any other parameter
            // leaves the selection unchanged.
            var p = InitParam as DonationsParameter;
            if (p != null)
            {
                HistoryOption.Selected = p.HistoryOption;
                Log.LogTrace("History Option: {0}", HistoryOption);
            }
        }

        public DonationsTabs Tabs => _tabs ?? (_tabs = new DonationsTabs(SelectedEvent));
        public int CurrentTabIndex => HistoryOption.SelectedInt;
    }
}
