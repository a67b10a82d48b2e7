/*
 * A child entry in the notification settings for event information. Its one override is the
 * storage key, and the device repository and AppBoy service go unchanged to the base constructor.
 */
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.ViewModels.AppBoy
{
    public class NotificationEventInfoViewModel : NotificationChildViewModel
    {
        public NotificationEventInfoViewModel(IDeviceRepository deviceRepository, IAppBoy appBoy) : 
            base(deviceRepository, appBoy)
        {
            
        }

        /// <summary>
        /// The event-info key is the only value that tells this entry apart from the other child
        /// entries.
        /// </summary>
        public override StorageKeysLocal Key
        {
            get
            {
                return StorageKeysLocal.AppBoySendEventInfo;
            }
        }
    }
}
