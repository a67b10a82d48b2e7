/*
 * Menu entry whose command opens the invite-people messaging screen without parameters and then
 * returns true. The command ignores the view model and selected event passed to it.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Models.Menu
{
    class InvitePeopleMenuItem : MenuItem
    {
        public override Func<ViewModelBase, EventViewModel, Task<bool>> Command => new Func<ViewModelBase, EventViewModel, Task<bool>>(async (vm, e) =>
        {
            await NavService.Navigate<SendMessagesInviteViewModel>();
            return true;
        });

        public override Enum MenuOption => Menu.MenuOption.InvitePeople;
    }
}
