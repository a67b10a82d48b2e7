/*
 * Keeps a locally stored switch that allows screenshots of sensitive data. It is offered as a
 * hidden menu option on non-iOS devices in the lower environment types.
 */
using System.Threading.Tasks;
using Acr.UserDialogs;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using MvvmCross;

namespace RALNONO.FundRaising.Services
{
    public class SecurityOptions : ISecurityOptions, IHiddenMenuOption
    {
        private readonly IDeviceRepository _deviceRepository;
        private readonly IAppEnvironment _appEnvironment;
        private readonly ILocalStorage _localStorage;

        private IUserDialogs UserDialogs => Mvx.IoCProvider.Resolve<IUserDialogs>();

        public SecurityOptions(IDeviceRepository deviceRepository, IAppEnvironment appEnvironment, ILocalStorage localStorage)
        {
            _deviceRepository = deviceRepository;
            _appEnvironment = appEnvironment;
            _localStorage = localStorage;
            AllowSensitiveDataScreenshots = _localStorage.GetBool(StorageKeysLocal.SensitiveDataProtectionDisabled);
        }

        public bool AllowSensitiveDataScreenshots { get; private set; }

        public string HiddenMenuOptionLabel => "Sensitive Data Protection";

        public bool HiddenMenuOptionAvailable => !_deviceRepository.IsIos && (int) _appEnvironment.EnvironmentType <= 1;// ie: Not iOS and non-prod

        public async Task OpenHiddenMenuOptionAsync()
        {
            // The title shows the current protection state. When screenshots are allowed it reads
            // "Sensitive Data Protection: Disabled".
            var result = await UserDialogs.ActionSheetAsync(
                "Sensitive Data Protection: " + (AllowSensitiveDataScreenshots ? "Disable" : "Enable") + "d", "Cancel", null, null, "Enable", "Disable");
            // Enabling protection means screenshots are not allowed, so "Enable" maps to false and
            // "Disable" maps to true. Cancel or any other result keeps the current value, which is
            // still written back to storage.
            var simpleValue = (result == "Enable") ? false : (result == "Disable") ? true : AllowSensitiveDataScreenshots;
            _localStorage.Set(StorageKeysLocal.SensitiveDataProtectionDisabled, simpleValue);
            AllowSensitiveDataScreenshots = simpleValue;
        }
    }
}
