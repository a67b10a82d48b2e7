/*
 * Base for menu entries that navigate to one view model type. Its command awaits NavigateAsync
 * with the selected event and then returns true. The default NavigateAsync opens TViewModel
 * without parameters, and subclasses override it to pass event data.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Models.Menu
{
    public abstract class MenuItemWithNavigate<TViewModel> : MenuItem where TViewModel : IMvxViewModel
    {
        protected MenuItemWithNavigate()
        {
        }

        public override Func<ViewModelBase, EventViewModel, Task<bool>> Command => new Func<ViewModelBase, EventViewModel, Task<bool>>(async (vm, selectedEvent) =>
        {
            await this.NavigateAsync(selectedEvent);
            return true;
        });

        public virtual async Task NavigateAsync(EventViewModel selectedEvent)
        {
            await NavService.Navigate<TViewModel>();
        }
    }
}
