/*
 * Abstract web view model for one menu entry. Each subclass picks a MenuOption, and Title is that
 * option's enum description.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models.Menu;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class MenuViewModel : WebViewModel
    {
        protected readonly IResourceLocator ResourceLocator;

        protected abstract MenuOption MenuOption { get; }

        protected MenuViewModel(IResourceLocator resourceLocator)
        {
            ResourceLocator = resourceLocator;
        }

        protected string Title => MenuOption.GetEnumDescription();
    }
}
