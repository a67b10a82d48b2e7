/*
 * An abstract middle layer between the notification view model and the per-topic entries. It fixes
 * IsParent to false and passes the device repository and AppBoy service straight to the base
 * constructor.
 */
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.ViewModels.AppBoy
{
    public abstract class NotificationChildViewModel : NotificationViewModel
    {
        protected NotificationChildViewModel(IDeviceRepository deviceRepository, IAppBoy appBoy) : 
            base(deviceRepository, appBoy)
        {

        }

        /// <summary>
        /// Every subclass reports itself as a child entry. Only the storage key differs between
        /// them.
        /// </summary>
        public override bool IsParent
        {
            get
            {
                return false;
            }
        }
    }
}
