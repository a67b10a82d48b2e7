/*
 * Base class for menu items that open a web page: NavigateAsync goes to WebViewModel with a
 * WebParam built from the item's Title, Url and Html, whatever event is selected.
 */
using RALNONO.FundRaising.Interfaces;
using System.Threading.Tasks;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;

namespace RALNONO.FundRaising.Models.Menu
{
    public abstract class WebMenuItemBase : MenuItemWithTracking<WebViewModel>
    {
        protected WebMenuItemBase(IResourceLocator resourceLocator) : base(resourceLocator)
        {
        }

        public override async Task NavigateAsync(EventViewModel selectedEvent)
        {
            await NavService.Navigate<WebViewModel, IParameter>(new WebParam(Title, Url, Html));
        }
    }
}
