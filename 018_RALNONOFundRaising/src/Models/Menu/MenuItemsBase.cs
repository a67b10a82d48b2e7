/*
 * Menu list built from an enum that the subclass chooses. Setting a non-null event on an empty
 * list generates the items: each enum value is mapped to a menu item type, built through the IoC
 * container, dropped if null, given the chance to check its visibility, and added.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross;

namespace RALNONO.FundRaising.Models.Menu
{
    public abstract class MenuItemsBase : List<IMenuItem>
    {
        private EventViewModel _selectedEvent;

        protected abstract Type EnumType();

        public EventViewModel SelectedEvent
        {
            get => this._selectedEvent;
            set
            {
                this._selectedEvent = value;
                // Generation runs only for the first non-null event. Later events update the
                // property but keep the existing items.
                if (this._selectedEvent != null && this.Count == 0) // Only need to run this code on select event
                {
                    this.GenerateMenuItems();
                }
            }
        }

        protected MenuItemsBase(EventViewModel selectedEvent)
        {
            this.SelectedEvent = selectedEvent;
        }

        public void GenerateMenuItems()
        {
            this.Clear(); // Clear before generating to prevent doubles in list

            var menuItems = Enum.GetValues(EnumType()).Cast<Enum>().ToList().Select(this.CreateMenuItem)
                .Where(menuItem => menuItem != null);

            foreach (var menuItem  in menuItems)
            {
                if (menuItem.EvaluateVisibility)
                {
                    // The returned task is not awaited, so each item sets its own Hidden flag,
                    // raising property-changed, when its check finishes.
                    menuItem.EvaluateVisiblityAsync(this.SelectedEvent);
                }

                this.Add(menuItem);
            }
        }

        public IMenuItem CreateMenuItem(Enum menuOption)
        {
            return (IMenuItem)Mvx.IoCProvider.IoCConstruct(EnumHelperType.GetEnumType(menuOption));
        }
    }
}
