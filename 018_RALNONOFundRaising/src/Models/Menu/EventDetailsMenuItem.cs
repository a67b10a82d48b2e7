/*
 * Menu entry that opens the event details screen with no parameters, using its base's default
 * navigation.
 */
using System;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Models.Menu
{
    public class EventDetailsMenuItem : MenuItemWithNavigate<EventDetailsViewModel>
    {
        public override Enum MenuOption => Menu.MenuOption.EventDetails;
    }
}
