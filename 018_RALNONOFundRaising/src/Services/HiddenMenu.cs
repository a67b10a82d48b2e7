/*
 * Shows an action sheet of the hidden-menu options that reported themselves available at
 * construction, and opens the one the user picks. The app environment and the security options are
 * the only candidates.
 */
using Acr.UserDialogs;
using RALNONO.FundRaising.Interfaces;
using MvvmCross;
using MvvmCross.Commands;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Services
{
    public class HiddenMenu: IHiddenMenu
    {
        IHiddenMenuOption[] _availableHiddenOptions;

        /// <summary>
        /// Resolved from the MvvmCross container on every access rather than injected.
        /// </summary>
        private IUserDialogs UserDialogs => Mvx.IoCProvider.Resolve<IUserDialogs>();

        public HiddenMenu(IAppEnvironment appEnvironment, ISecurityOptions securityOptions)
        {
            // Availability is read once here, so an option that becomes available later is not
            // listed by this instance.
            _availableHiddenOptions = new IHiddenMenuOption[] { appEnvironment, securityOptions }
                .Where((m) => m.HiddenMenuOptionAvailable)
                .ToArray<IHiddenMenuOption>();
        }

        public async Task OpenHiddenMenuAsync()
        {
            if (_availableHiddenOptions != null && _availableHiddenOptions.Count() > 0)
            {
                var selectedOptionString = await UserDialogs.ActionSheetAsync("Select option:", "Cancel", null, null, _availableHiddenOptions.Select(e => e.HiddenMenuOptionLabel).ToArray());
                // The sheet returns the chosen label, which is matched back to the first option
                // with that label. A result that matches no label opens nothing.
                var selectedOption = _availableHiddenOptions.FirstOrDefault(o => o.HiddenMenuOptionLabel == selectedOptionString);
                if(selectedOption != null)
                {
                    await selectedOption.OpenHiddenMenuOptionAsync();
                }
            }

        }
    }
}
