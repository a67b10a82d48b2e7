/*
 * Plain menu entry with no command of its own, reporting the EventDetails option.
 */
using System;

namespace RALNONO.FundRaising.Models.Menu
{
    public class WalkthruMenuItem : MenuItem
    {
        public override Enum MenuOption => Menu.MenuOption.EventDetails;
    }
}
