/*
 * Base for the Personal and Team page tabs whose constructor builds the page view model from the
 * subclass's ViewModelType through the MvvmCross IoC container.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using MvvmCross;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class TabPersonalTeamBase : Tab<Pages>
    {
        protected TabPersonalTeamBase(ITabHelper tabHelper) : base(tabHelper)
        {
            // ViewModelType is a virtual call made before the subclass constructor body runs, so
            // overrides must not rely on subclass fields; the resolved type must implement
            // IPersonalTeamPageViewModel or the cast throws.
            ViewModel = (IPersonalTeamPageViewModel)Mvx.IoCProvider.IoCConstruct(ViewModelType);
            ViewModel.Initialize();
        }
    }
}
