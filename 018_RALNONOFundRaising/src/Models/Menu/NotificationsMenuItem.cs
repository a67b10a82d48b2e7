/*
 * Menu entry that opens the notifications screen with no parameters, using its base's default
 * navigation.
 */
using System;
using RALNONO.FundRaising.ViewModels.AppBoy;

namespace RALNONO.FundRaising.Models.Menu
{
    public class NotificationsMenuItem : MenuItemWithNavigate<NotificationsViewModel>
    {
        public override Enum MenuOption => Menu.MenuOption.Notifications;
    }
}
