/*
 * Backs the More screen. It builds menu items for the selected event and shows only the ones not
 * hidden. A tapped item's command runs, then the tap is tracked. While the view is shown, Hidden
 * changes on items that evaluate visibility refresh the filtered list. A successful Logout command
 * sets LoggingOut, which logs out in the background and navigates to login. The Switch Events top
 * bar action lets the user pick another event and reloads the tabbed home.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Helper;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models.Menu;
using RALNONO.FundRaising.Presentation;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Services;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation("More",NoBackButton = true, HasTopBar = false)]
    public class MoreViewModel : ShareViewModel, ISelectMenu, ITrackingInfo,IHasTopBarAction
    {
        private readonly IDeviceRepository _deviceRepo;
        private readonly ILoginRepository _loginRepository;
        private readonly IAppEnvironment _appEnvironment;
        private MenuItemsBase _menuItems;
        /// <summary>
        /// Exposes the command of a requester that is created once for each view model instance.
        /// </summary>
        public MvxCommand<int> HiddenMenuCommand => HiddenMenuRequester.HiddenMenuCommand;
        private HiddenMenuRequester HiddenMenuRequester { get; } = new HiddenMenuRequester(11112222);

        public MoreViewModel(IEventRepository eventRepostory, IDeviceRepository deviceRepo, ILoginRepository loginRepository, IAppEnvironment appEnvironment) : base(eventRepostory)
        {
            _deviceRepo = deviceRepo;
            _loginRepository = loginRepository;
            _appEnvironment = appEnvironment;
        }

        protected override void OnInitParamChanged()
        {
            base.OnInitParamChanged();
            TryNavigateToSubitem();
        }

        /// <summary>
        /// Does nothing when there is no init parameter, when it is not a MoreParameter, or when
        /// its SubItem is null or empty.
        /// </summary>
        private void TryNavigateToSubitem()
        {
            if (InitParam == null)
            {
                return;
            }

            if (InitParam is ParameterTypes.MoreParameter moreParameter && !string.IsNullOrEmpty(moreParameter.SubItem))
            {
                moreParameter.NavigateToSubItem();
            }
        }

        public string VersionAndCopyrightLabel => VersionHelper.VersionAndCopyrightLabel;

        protected override void OnSelectedEventChanged()
        {
            // Pushes the new event into the cached menu items before the base class reacts to the
            // change.
            MenuItems.SelectedEvent = SelectedEvent;
            base.OnSelectedEventChanged();
        }

        /// <summary>
        /// Built on first access from the event selected at that moment. Later event changes reach
        /// it through OnSelectedEventChanged, not by rebuilding.
        /// </summary>
        public MenuItemsBase MenuItems => _menuItems ?? (_menuItems = new MenuItems(SelectedEvent));

        /// <summary>
        /// Recomputed on every read, so each read returns a new list.
        /// </summary>
        public List<IMenuItem> FilterHiddenMenuItems =>
            MenuItems.Where(p => p.Hidden == false).ToList();

        private MvxAsyncCommand<object> _selectMenuItemCommand;

        public ICommand SelectMenuItemCommand
        {
            get
            {
                _selectMenuItemCommand = _selectMenuItemCommand ?? new MvxAsyncCommand<object>(SelectMenuItemAsync);
                return _selectMenuItemCommand;
            }
        }

        public string TrackingCategory => "UX";
        public string TrackingScreenName => "More";
        public string TrackingLabel => "Settings";

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // Pairs with the unsubscribe in ViewDisappearing, so repeated show/hide cycles don't
            // stack handlers on the same items.
            SubscribeMenuItemPropertyChange();
        }

        public override void ViewDisappearing()
        {
            base.ViewDisappearing();
            UnSubscribeMenuItemPropertyChange();
        }

        private void MenuItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Hidden changes matter, because they are the only ones that change which items
            // the filtered list contains.
            if (e.PropertyName == "Hidden")
            {
                RaisePropertyChanged(() => FilterHiddenMenuItems);
            }
        }

        private void SubscribeMenuItemPropertyChange()
        {
            if (MenuItems == null)
            {
                return;
            }

            foreach (var item in MenuItems)
            {
                // Only items flagged EvaluateVisibility can change Hidden at runtime, so only
                // those are watched.
                if (item.EvaluateVisibility)
                {
                    (item as MenuItem).PropertyChanged += MenuItem_PropertyChanged;
                }
            }
        }

        private void UnSubscribeMenuItemPropertyChange()
        {
            if (MenuItems == null)
            {
                return;
            }

            foreach (var item in MenuItems)
            {
                // Must use the same EvaluateVisibility filter as the subscribe loop, so that
                // exactly the attached handlers are removed.
                if (item.EvaluateVisibility)
                {
                    (item as MenuItem).PropertyChanged -= MenuItem_PropertyChanged;
                }
            }
        }

        private async Task SelectMenuItemAsync(object item)
        {
            // Anything that is not a MenuItem, including null, is ignored and not tracked.
            if (!(item is MenuItem menuItem))
                return;

            bool success = false;
            // An item without a command leaves success false. That matters only for Logout, which
            // then stops early.
            if (menuItem.Command != null)
            {
                success = await menuItem.Command.Invoke(this, SelectedEvent);
            }

            var menuOption = (MenuOption) menuItem.MenuOption;
            Log.LogTrace("MenuOption selected: {0}, success: {1}", menuOption, success);
            // Logout continues only if its command returned true. A failed logout returns before
            // tracking. Every other option is tracked whatever its result.
            if (menuOption == MenuOption.Logout)
            {
                if (!success)
                    return;
                LoggingOut = true;
            }
            
            Tracking.SendEvent("Menu", "Tap: " + menuItem.Title, TrackingLabel);
        }
        
        private bool _loggingOut;

        public bool LoggingOut
        {
            get { return _loggingOut; }
            set
            {
                // Only a false-to-true change starts a logout. Setting true again while already
                // true starts nothing.
                var loggingOut = (value == true && _loggingOut == false);
                _loggingOut = value;

                if (loggingOut)
                    new MvxAsyncCommand(LogoutAsync).ExecuteAsync(null);
            }
        }

        private async Task LogoutAsync()
        {
            // Loading is shown only while the repository logs out. It ends before navigating to
            // the login screen.
            StartLoading("Logging out");
            await _loginRepository.LogoutAsync(true);
            EndLoading();
            await NavService.Navigate<LoginViewModel>();
        }

        /// <summary>
        /// Picks a themed logo: a theme named "Blue" would give "logo_Blue".
        /// </summary>
        public string TopIconName => "logo_"+ThemeHelper.Name;


        private IMvxCommand _switchEventCommand;

        public IMvxCommand SwitchEventCommand
        {
            get
            {
                return _switchEventCommand ?? (_switchEventCommand = new MvxAsyncCommand(async () =>
                {
                    // The tap is tracked before the picker opens, so cancelled selections are
                    // counted too.
                    Tracking.SendEvent("UX", "Tap - Select Event",TrackingLabel);
                    var newEvent = await SwitchEventAsync(true);
                    // A cancelled selection or an event with EventType.NotSet leaves the current
                    // screen unchanged, with no loading shown.
                    if (newEvent == null || newEvent.EventType == EventType.NotSet)
                        return;
                    StartLoading();
                    if (newEvent != null)
                    {
                        // Records the newly chosen event for tracking before the home tabs reload.
                        Tracking.SetParticipantEvent(newEvent.Name, newEvent.EventId);
                        await ReloadTabbedHomeAsync();
                    }

                    // Runs after the reload, so the tab home is shown with the new event's data.
                    await NavService.ChangePresentation(new ShowTabHomeHint());
                }));
            }
        }

        protected override MessageTemplateType ShareMessageTemplateType => MessageTemplateType.InvApp;
        public override string ShareTitle => "Share the App";

        public override Color ShareTitleColor => ThemeHelper.WarmGrayColor;

        /// <summary>
        /// A new action info is built on each read, wrapping the cached switch-event command.
        /// </summary>
        public ITopBarActionInfo TopBarAction => new TopBarActionInfoBoth(SwitchEventCommand, _deviceRepo,"Switch Events","forward_icon_switch_event");
    }

    /// <summary>
    /// Top bar action whose display depends on platform: icon and text on iOS, text only elsewhere.
    /// </summary>
    class TopBarActionInfoBoth: TopBarActionInfo
    {
        private readonly IDeviceRepository _deviceRepo;

        public TopBarActionInfoBoth(IMvxCommand command, IDeviceRepository deviceRepo, string title, string iconName) : base(command, title, iconName)
        {
            _deviceRepo = deviceRepo;
        }

        public override IconAndText IconAndText => _deviceRepo.IsIos?IconAndText.Both:IconAndText.Text;
    }
}
