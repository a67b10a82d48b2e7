/*
 * Screen model for notification preferences that owns a Notifications list whose first entry is
 * the master toggle and whose remaining entries are category toggles. Changing the master sets
 * every child to the same value, registers for push when enabled and saves all preferences;
 * changing a single child saves just that one. Each time the view appears, it checks system push
 * registration in the background to decide whether to show the system-enable prompt, and two async
 * helpers reconcile the in-app toggle with that registration.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Microsoft.Extensions.Logging;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels.AppBoy
{
    [Navigation("Notifications")]
    public class NotificationsViewModel : ViewModelBase, ITrackingInfo
    {
        readonly IAppBoy _appBoy;
        readonly IStore _store;
        /// <summary>
        /// Set to true solely inside SetChildrenAccordingToParent, so child changes caused by the
        /// master are not also saved one by one.
        /// </summary>
        bool _bypass;
        const int ParentIndex = 0;
        readonly IDeviceRepository _deviceRepository;
        IMvxCommand _openNotificationSettingCommand;

        #region ITrackingInfo
        public string TrackingCategory => "Notifications";
        public string TrackingLabel => TrackingCategory;
        public string TrackingScreenName => TrackingCategory;
        #endregion

        public NotificationsViewModel(IAppBoy appBoy, IStore store, IDeviceRepository deviceRepository)
        {
            _deviceRepository = deviceRepository;
            _appBoy = appBoy;
            _store = store;

            Notifications = new Notifications();

            // Handlers are attached once; ChildNotifications builds a new list on each read, but
            // it holds the same view model instances.
            ParentNotification.PropertyChanged += ParentNotification_PropertyChanged;

            foreach (var notification in ChildNotifications)
            {
                notification.PropertyChanged += ChildNotification_PropertyChanged;
            }
        }

        public IMvxCommand OpenNotificationSettingCommand =>
            _openNotificationSettingCommand ?? (_openNotificationSettingCommand = new MvxCommand(OpenNotificationSettings));

        void OpenNotificationSettings()
        {
            _deviceRepository.ShowSystemNotificationSetting();
        }

        void ChildNotification_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_bypass || e.PropertyName != "Enabled")
            {
                return;
            }

            var notification = sender as NotificationViewModel;
            // Saves just the changed child, marshalled to the main thread.
            InvokeOnMainThread(() => _appBoy.SaveUserPreference(notification));
        }

        // Sets if the view to enable the system notification should be shown, useful when app missing system prompt.
        public bool ShowSystemNotificationEnableView { get; set; }

        public override Task Initialize()
        {
            return base.Initialize();
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            SetSystemNotificationStatus();
        }

        public void SetSystemNotificationStatus()
        {
            // Returns immediately; the registration check runs on the thread pool, and its result
            // is applied on the main thread.
            Task.Run(async () =>
            {
                var isEnabledForPushNotification = await _appBoy.IsRegisteredForPushAsync();
                
                InvokeOnMainThread(() =>
                {
                    // Registered hides the prompt; not registered with no saved master preference
                    // also hides it; not registered with a saved preference shows it.
                    if(isEnabledForPushNotification)
                    {
                        ShowSystemNotificationEnableView = false;
                    }
                    else if (!_deviceRepository.IsNotificationPreferenceSaved(ParentNotification.Key) && !isEnabledForPushNotification)
                    {
                        ShowSystemNotificationEnableView = false;
                    }
                    else
                    {
                        ShowSystemNotificationEnableView = true;
                    }

                    // ShowChildNotifications depends on the prompt flag, so both are raised.
                    RaisePropertyChanged(() => ShowSystemNotificationEnableView);
                    RaisePropertyChanged(() => ShowChildNotifications);
                });
            }).ConfigureAwait(false);
        }

        void ParentNotification_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "Enabled")
            {
                return;
            }

            // Children are updated before the save so the saved set already matches the master.
            SetChildrenAccordingToParent();
            InvokeOnMainThread(() => _appBoy.SaveUserPreferences(Notifications));
        }

        void SetChildrenAccordingToParent()
        {
            _bypass = true;

            var parentEnabled = ParentNotification.Enabled;

            // _bypass is set around this loop so the child handler skips saving each child.
            EnableChildren(parentEnabled);

            _bypass = false;

            // Enabling the master also asks AppBoy to register for push.
            if (parentEnabled)
            {
                _appBoy.RegisterForPush();
            }
        }

        /// <summary>
        /// When this view gets shown one wants to register the user
        /// for push notifications.
        /// </summary>
        public void Init(bool registerForPush)
        {
            if (registerForPush)
            {
                _appBoy.RegisterForPush();
            }
        }

        public override void Prepare(IParameter param)
        {
            base.Prepare(param);

            if (param is NotificationsParameter notificationsParameter)
            {
                // Goes through the Enabled setter; if the value differs from the stored master
                // flag, the parent handler syncs the children, saves every preference and, for
                // true, registers for push.
                Enabled = notificationsParameter.RegisterForPush;
            }
        }

        public bool Enabled
        {
            // Proxies the master toggle, so this screen and the list entry share one flag.
            get => ParentNotification.Enabled;
            set
            {
                ParentNotification.Enabled = value;
                // Raised as well, since the notifications view refreshes its list on a change of Enabled.
                RaisePropertyChanged(() => Enabled);
                RaisePropertyChanged(() => ShowChildNotifications);
            }
        }

        /// <summary>
        /// Children show only when the system prompt is hidden and the master is on; for example,
        /// master on with the prompt shown gives false.
        /// </summary>
        public bool ShowChildNotifications => ShowSystemNotificationEnableView == false && ParentNotification.Enabled;

        public string Desc => ParentNotification.Desc;

        public string Name => ParentNotification.Name;

        public Notifications Notifications { get; }

        /// <summary>
        /// Casts index 0, relying on the default constructor adding NotificationSendViewModel
        /// first.
        /// </summary>
        public NotificationSendViewModel ParentNotification => (NotificationSendViewModel)Notifications[ParentIndex];

        /// <summary>
        /// Returns a fresh list of every entry after the parent on each read.
        /// </summary>
        public System.Collections.Generic.List<NotificationViewModel> ChildNotifications => Notifications.Skip(1).ToList();

        public void EnableChildren(bool enabled)
        {
            foreach (var child in ChildNotifications)
            {
                child.Enabled = enabled;
            }
        }

        public async Task RaiseDialogIfForcingSoftNotificationsOffAsync()
        {
            var isRegisteredForPush = await _appBoy.IsRegisteredForPushAsync();            

            // Alerts only when the master is on but the system registration is off, naming the app
            // from the store so the settings path matches.
            if (Enabled && !isRegisteredForPush)
            {
                await AlertAsync($"We detected that your System Settings for Notifications are off. In order to enable notifications go to Settings>{_store.AppName}>Notifications and toggle Allow Notifications on", "Notifications Off");
            }
        }

        public async Task SyncSoftNotificationsToNativeAsync()
        {
            var isRegisteredForPush = await _appBoy.IsRegisteredForPushAsync();
            
            Log.LogTrace("isRegisteredForPush: {0}", isRegisteredForPush);

            // Registered with the master off keeps the user's off choice; otherwise the master
            // follows registration, so not registered forces it off and registered turns it on.
            if (isRegisteredForPush && !Enabled)
            {
                Log.LogTrace("Bypassed setting enabled");

                return;
            }

            Enabled = isRegisteredForPush;
        }
    }
}
