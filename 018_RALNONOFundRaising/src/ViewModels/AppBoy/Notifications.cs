/*
 * Builds the ordered list of notification settings and flattens it into a key-to-enabled
 * dictionary. The default constructor resolves five view models from the IoC container with the
 * send toggle first, and NotificationsViewModel reads that first entry as the parent.
 * NotificationSendViewModel is that parent entry.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Utilities;
using RALNONO.FundRaising.Interfaces;
using MvvmCross;

namespace RALNONO.FundRaising.ViewModels.AppBoy
{
    public class Notifications : List<NotificationViewModel>
    {
        public Notifications()
        {
            CreateAndAdd<NotificationSendViewModel>();
            CreateAndAdd<NotificationDonationsViewModel>();
            CreateAndAdd<NotificationAchievementsViewModel>();
            CreateAndAdd<NotificationEventInfoViewModel>();
            CreateAndAdd<NotificationGeneralInfoViewModel>();
        }

        public Notifications(NotificationViewModel notificationViewModel)
        {
            Add(notificationViewModel);
        }

        void CreateAndAdd<T>() where T : NotificationViewModel
        {
            Add(Mvx.IoCProvider.IoCConstruct<T>());
        }

        public DictionaryToString<bool> ToDictionary()
        {
            var jsonDict = new DictionaryToString<bool>();

            Add(jsonDict);

            return jsonDict;
        }

        /// <summary>
        /// This overload is picked by parameter type and fills the dictionary from the list rather
        /// than adding to the list.
        /// </summary>
        void Add(IDictionary<string, bool> dictionary)
        {
            foreach (var notification in this)
            {
                // Strips "AppBoy" from the enum name, so AppBoySendNotifications is stored as
                // SendNotifications.
                var key = notification.Key.ToString().Replace("AppBoy", "");

                dictionary.Add(key, notification.Enabled);
            }
        }
    }

    public class NotificationSendViewModel : NotificationViewModel
    {
        public NotificationSendViewModel(IDeviceRepository deviceRepository, IAppBoy appBoy) : base(deviceRepository, appBoy)
        {
        }

        public override Constants.StorageKeysLocal Key => Constants.StorageKeysLocal.AppBoySendNotifications;
        public override bool IsParent => true;
    }
}
