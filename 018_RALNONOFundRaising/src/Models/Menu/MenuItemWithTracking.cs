/*
 * Navigation menu base that records analytics before running the normal navigation command. Each
 * time the command runs, it sends two tap events named from the item's title, one under the Login
 * category and one under Legal, then calls the base command with the same arguments.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Models.Menu
{
    public abstract class MenuItemWithTracking<TViewModel> : MenuItemWithNavigate<TViewModel> where TViewModel : IMvxViewModel
    {
        protected readonly IResourceLocator ResourceLocator;
        protected MenuItemWithTracking(IResourceLocator resourceLocator)
        {
            this.ResourceLocator = resourceLocator;
        }

        public override Func<ViewModelBase, EventViewModel, Task<bool>> Command => (vm, selectedEvent) =>
        {
            this.Tracking.SendEvent("Login", "Tap - " + this.Title + " Menu", "Menu");
            this.Track(this.Title);
            return base.Command(vm, selectedEvent);
        };

        private void Track(string title)
        {
            this.Tracking.SendEvent("Legal", "Tap - " + title + " Menu", "Menu");
        }
    }
}
