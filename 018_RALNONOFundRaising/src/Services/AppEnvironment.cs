/*
 * Chooses whether the app talks to the pre-production or the production environment, and keeps
 * that choice in local storage so it survives restarts. The constructor reads the stored value
 * once. The hidden menu option starts a flow of action sheet, PIN prompt and alerts that writes a
 * new value, which the next instance reads after the app is restarted.
 */
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Services;
using MvvmCross;

namespace RALNONO.FundRaising.Services
{
    public class AppEnvironment : IAppEnvironment, IHiddenMenuOption
    {
        private const string EnvironmentChangePin = "ENVIRONMENT_CHANGE_PIN";

        private readonly ILocalStorage _localStorage;

        private IUserDialogs UserDialogs => Mvx.IoCProvider.Resolve<IUserDialogs>();

        /// <summary>
        /// Offered in the action sheet in this order; while the array is non-empty, the change flow
        /// stays available.
        /// </summary>
        private EnvironmentType[] SupportedEnvironmentTypes { get; } =  new[]
        {
            EnvironmentType.PreProd,
            EnvironmentType.Prod
        };

        public AppEnvironment(ILocalStorage localStorage)
        {
            _localStorage = localStorage;
            SetInitialEnvironmentType();
        }

        #region IHiddenMenuOption

        public string HiddenMenuOptionLabel => "Environment Selection";
        public bool HiddenMenuOptionAvailable => CanChangeEnvironmentType;
        public Task OpenHiddenMenuOptionAsync()
        {
            return InitiateChangeEnvironmentTypeAsync();
        }

        #endregion

        private void SetInitialEnvironmentType()
        {
            // With no stored choice the app starts on Prod; with one, Debug is handed to GetEnum
            // as the fallback value.
            if (_localStorage.Exists(StorageKeysLocal.EnvironmentType))
            {
                EnvironmentType = _localStorage.GetEnum(StorageKeysLocal.EnvironmentType, EnvironmentType.Debug);
            }
            else
            {
                EnvironmentType = EnvironmentType.Prod;
            }
        }

        public EnvironmentType EnvironmentType { get; private set; }
        public bool CanChangeEnvironmentType => SupportedEnvironmentTypes.Length > 0;

        public async Task InitiateChangeEnvironmentTypeAsync()
        {
            if (!CanChangeEnvironmentType)
            {
                return;
            }

            // Only a returned label that parses as an EnvironmentType leads on to the PIN prompt;
            // anything else ends the flow with no change and no message.
            var environmentTypeStr = await UserDialogs.ActionSheetAsync($"Current Environment: {EnvironmentType}", "Cancel", null, null, SupportedEnvironmentTypes.Select(e => e.ToString()).ToArray());

            if (System.Enum.TryParse(environmentTypeStr, out EnvironmentType environmentType))
            {
                var pinResult = await UserDialogs.PromptAsync(
                    "Please Enter PIN:",
                    null,
                    null,
                    null,
                    "",
                    InputType.Number);

                var pinText = pinResult.Text;

                // A wrong or empty PIN falls through to the failure alert and leaves the stored
                // environment unchanged.
                if (pinText == EnvironmentChangePin)
                {
                    ChangeEnvironmentType(environmentType);

                    await UserDialogs.AlertAsync(
                        "[IMPORTANT] Please restart App",
                        $"Environment changed to {EnvironmentType}");

                    // This loop never exits, so the user has to close and reopen the app; on that
                    // next start the constructor reads the new value from storage.
                    while (true)
                    {
                        await UserDialogs.AlertAsync(
                        "You need to close and reopen App in order to proceed with Environment change. Apologies for inconvenience...",
                        "Please restart App!");
                    }
                }

                await UserDialogs.AlertAsync("Unsuccesfull");
            }
        }

        /// <summary>
        /// Writes storage first and then the in-memory property, so the saved value and
        /// EnvironmentType match after the call.
        /// </summary>
        private void ChangeEnvironmentType(EnvironmentType environmentType)
        {
            if (CanChangeEnvironmentType)
            {
                _localStorage.SetEnum(StorageKeysLocal.EnvironmentType, environmentType);
                EnvironmentType = environmentType;
            }
        }
    }
}
