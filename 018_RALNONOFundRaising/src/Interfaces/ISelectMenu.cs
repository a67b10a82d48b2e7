/*
 * Provides the menu items and a command for selecting one of them.
 */
using System.Windows.Input;
using RALNONO.FundRaising.Models.Menu;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ISelectMenu
    {
        MenuItemsBase MenuItems { get; }
        ICommand SelectMenuItemCommand { get; }
    }
}
