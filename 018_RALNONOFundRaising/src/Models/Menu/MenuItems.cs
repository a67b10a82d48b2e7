/*
 * Concrete menu list that builds its entries from the values of the MenuOption enum and passes the
 * selected event to the base list.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using System;
using MvvmCross;

namespace RALNONO.FundRaising.Models.Menu
{
    public class MenuItems : MenuItemsBase
    {
        public MenuItems(EventViewModel selectedEvent)
            : base(selectedEvent)
        {
        }

        protected override Type EnumType()
        {
            return typeof(MenuOption);
        }
    }
}
