/*
 * Base for one toggleable notification category. Each subclass supplies a storage key, and that
 * key selects the persisted enabled flag, the display name and the description. The constructor
 * loads the saved flag from the device repository, passing the AppBoy default, and Enabled raises
 * change notifications only when the value actually changes.
 */
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.ViewModels.AppBoy
{
    public abstract class NotificationViewModel : ViewModelBase
    {
        bool _enabled;
        readonly IAppBoy _appBoy;

        [JsonIgnore]
        protected bool InitBoolsToTrue => _appBoy.DefaultEnabled;

        protected NotificationViewModel(IDeviceRepository deviceRepository, IAppBoy appBoy)
        {
            _appBoy = appBoy;

            // Key is abstract and is read inside the base constructor, so a subclass override must
            // not rely on its own constructor having run.
            _enabled = deviceRepository.FetchNotificationEnabled(Key, InitBoolsToTrue);
        }

        public abstract bool IsParent { get; }
        public abstract StorageKeysLocal Key { get; }

        public bool Enabled
        {
            get => _enabled;

            set
            {
                var changed = _enabled != value;
                _enabled = value;

                if (changed)
                {
                    RaisePropertyChanged(() => Enabled);
                }
            }
        }

        public string Name => Key.GetEnumDescription();

        public string Desc => Key.GetEnumDescriptionOther();

        public void SaveUserPreferences(Notifications notifications)
        {
            InvokeOnMainThread(() => _appBoy.SaveUserPreferences(notifications));
        }
    }
}
