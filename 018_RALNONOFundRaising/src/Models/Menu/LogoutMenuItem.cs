/*
 * Menu entry whose command records a tap event and then asks the user to confirm logging out. The
 * command returns the user's answer, so the menu goes on to its default action only after a yes. A
 * yes also resets the theme to the undefined event type before returning.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Models.Menu
{
    public class LogoutMenuItem : MenuItem
    {
        public override Func<ViewModelBase, EventViewModel, Task<bool>> Command => new Func<ViewModelBase, EventViewModel, Task<bool>>(async (vm, e) =>
        {
            return await this.LogoutAsync(vm);
        });

        public override Enum MenuOption => Menu.MenuOption.Logout;

        private async Task<bool> LogoutAsync(ViewModelBase vm)
        {
            this.Tracking.SendEvent("Login", "Tap - Logout Menu", "Menu");

            var confirmResult = await this.UserDialogs.ConfirmAsync("Are you sure you want to log out?", "Log Out",
                                         "Yes",
                                         "No");
            

            if (confirmResult)
            {
                ThemeHelper.SetupTheme(EventType.UndefinedEvent);
            }

            return confirmResult;
        }
    }
}
