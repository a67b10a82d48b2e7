/*
 * A child entry in the notification settings whose only behaviour of its own is the storage key it
 * reports. The device repository and AppBoy service are passed unchanged to the base view model.
 */
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.ViewModels.AppBoy
{
    public class NotificationAchievementsViewModel : NotificationChildViewModel
    {
        public NotificationAchievementsViewModel(IDeviceRepository deviceRepository, IAppBoy appBoy) : 
            base(deviceRepository, appBoy)
        {

        }

        /// <summary>
        /// The achievements key is what tells this entry apart from its donations, event-info and
        /// general-info siblings.
        /// </summary>
        public override StorageKeysLocal Key
        {
            get
            {
                return StorageKeysLocal.AppBoySendAchievements;
            }
        }
    }
}
