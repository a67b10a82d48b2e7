/*
 * Profile screen with Personal, optional Team and Badges tabs. Initialize wraps the tabs in a
 * SelectedPage. The default page is applied on first appearance and again on every init parameter
 * change. SelectProfileOptionMessage messages switch the page directly. Top bar actions depend on
 * team membership and the selected page. Android tab setup navigates every tab's view model at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Messages;
using RALNONO.FundRaising.Presentation;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using MvvmCross.Navigation.EventArguments;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation("My Profile",NoBackButton = true)]
    public class MyProfileViewModel : TabbedViewModelBase<Pages>, IHasMultipleTopBarActions
    {
        private readonly IDeviceRepository _deviceRepo;
        /// <summary>
        /// Holding the token in a field keeps the messenger subscription alive for as long as this
        /// view model lives.
        /// </summary>
        private MvxSubscriptionToken _keep;
        private SelectedPage _page;
        /// <summary>
        /// Makes sure the default page is chosen on the first appearance only, not each time the
        /// view reappears.
        /// </summary>
        private bool _firstTimeInitialized;

        public MyProfileViewModel(IEventRepository eventRepostory, ITabHelper tabHelper,
            IDeviceRepository deviceRepo, IMvxMessenger messenger, IMvxViewModelByNameLookup mvxViewModelByNameLookup) :
            base(eventRepostory, tabHelper, mvxViewModelByNameLookup)
        {
            _deviceRepo = deviceRepo;
            _keep = messenger.SubscribeOnMainThread<SelectProfileOptionMessage>(ProfileOptionChanged);
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            if (!_firstTimeInitialized)
            {
                _firstTimeInitialized = true;
                InitializeDefaultPage();
            }
        }

        protected override void OnInitParamChanged()
        {
            base.OnInitParamChanged();
            InitializeDefaultPage();
        }

        /// <summary>
        /// The parameter is always stored, so a later InitializeDefaultPage can use it. The page
        /// itself changes only after first appearance, once Page exists.
        /// </summary>
        private void ProfileOptionChanged(SelectProfileOptionMessage selectProfileOptionMessage)
        {
            var parameter = selectProfileOptionMessage.PersonalTeamParameter;
            InitParam = parameter;
            if (_firstTimeInitialized && Page!=null)
            {
                Page.Parameter = InitParam;
                // Applies the requested page directly, with no ShowTeam check.
                Page.Selected = parameter.Page;
            }
        }

        /// <summary>
        /// False when no event is selected, which also hides the Team tab and the Add User action.
        /// </summary>
        public bool ShowTeam
        {
            get
            {
                if (SelectedEvent == null)
                    return false;
                return SelectedEvent.OnTeam;
            }
        }

        public async Task SetupTabsForAndroidAsync()
        {
            var tasks = new List<Task>();
            foreach (var tab in Tabs)
            {
                // Every tab gets the same init parameter when one is set. The navigations run at
                // once and are awaited together.
                var viewModel = tab.ViewModel as IMvxViewModel<ParameterTypes.IParameter>;
                if (InitParam != null)
                {
                    tasks.Add(NavService.Navigate(viewModel,InitParam));
                    continue;
                }
                tasks.Add(NavService.Navigate(viewModel));
            }

            await Task.WhenAll(tasks);
        }

        public override void TrackScreenView()
        {
            (Tabs.FirstOrDefault(t => t.EnumValue == _page?.Selected)?.ViewModel as ViewModelBase)?.TrackScreenView();
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Runs after base initialization completes, so the SelectedPage wraps the tabs present
            // at that point.
            Page = new SelectedPage(_deviceRepo, Tabs);
            if (InitParam != null)
            {
                Page.Parameter = InitParam;
            }
            // Raised here because the event, and with it team membership, may only be known after
            // base initialization.
            await RaisePropertyChanged(()=>ShowTeam);
        }

        internal override List<Tab<Pages>> CreateTabs()
        {
            // The tab set follows ShowTeam at creation time. Team membership that changes later
            // does not add or remove tabs.
            return new MyProfileTabs(ThemeHelper,TabHelper,ShowTeam);
        }

        public SelectedPage Page
        {
            get => _page;
            set
            {
                _page = value;
                RaisePropertyChanged(() => Page);
            }
        }

        public IList<ITopBarActionInfo> TopBarActions
        {
            get
            {
                var actions = new List<ITopBarActionInfo>();
                if (ShowTeam)
                {
                    actions.Add(new TopBarActionInfo(InviteUser,"Add User","add_user_icon"));
                }

                // Share is left out on the last tab. With a team it is left out when SelectedInt
                // is 2, and without a team when SelectedInt is 1.
                if (Page.SelectedInt != (ShowTeam?2:1))
                {
                    actions.Add(new TopBarActionInfo(ShareCommand,"Share","share_icon"));
                }

                return actions;
            }
        }

        private IMvxCommand _inviteUser;

        public IMvxCommand InviteUser
        {
            get
            {
                return _inviteUser ?? (_inviteUser = new MvxAsyncCommand(async () =>
                {
                    await NavService.Navigate<SendMessagesInviteViewModel>();
                }));
            }
        }

        private IMvxCommand _shareCommand;

        public IMvxCommand ShareCommand
        {
            get
            {
                return _shareCommand ?? (_shareCommand = new MvxCommand(
                           () => 
                           {
                               (Page.ViewModel as IPersonalTeamPageViewModel)?.ShareCommand?.Execute(null);
                           }));
            }
        }

        private void InitializeDefaultPage()
        {
            var parameter = InitParam as ParameterTypes.PersonalTeamPageParameter;
            if (parameter != null)
            {
                // Team is used only when requested and the user is on a team. A Team request
                // without a team falls back to Personal.
                var page = parameter.Page==Pages.Team && ShowTeam ? parameter.Page : Pages.Personal;
                CreateSelectedPage(page);
                return;
            }

            CreateSelectedPage(Pages.Personal);
        }

        private void CreateSelectedPage(Pages page)
        {
            // Does nothing until Initialize has created Page. ViewAppearing then applies the
            // default again.
            if (Page != null)
            {
                Page.Parameter = InitParam;
                Page.Selected = page;
            }
        }
    }
}
