/*
 * Base for host view models whose first job is to navigate to a child screen of type
 * TFirstViewModel. ShowFirstAsync picks the parameter to hand over and converts it to the child's
 * own parameter type when it can. When neither parameter is present, it navigates with no
 * parameter at all.
 */
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
    /// <summary>
    /// Convenience base class to easily inherit various useful interfaces
    /// </summary>
    public abstract class HostViewModelBase<TFirstViewModel> : ViewModelBase, IHost where TFirstViewModel : IMvxViewModel<IParameter>
    {
        #region Constructor

        protected HostViewModelBase()
        {
        }

        #endregion

        #region HomeHostViewModel

        public virtual async Task ShowFirstAsync(UrlParameter urlParameter = null, CancellationToken ct = default)
        {
            if (urlParameter != null || InitParam != null)
            {
                // When both are present, InitParam wins over urlParameter. The outer check
                // guarantees that at least one of them is non-null here.
                IParameter parameter = InitParam switch
                {
                    null => urlParameter,
                    _ => InitParam
                };
                // If TryCreatingParameter yields a parameter specific to TFirstViewModel, that one
                // is passed; otherwise the general parameter goes through unchanged.
                IParameter finalParam = parameter.TryCreatingParameter(typeof(TFirstViewModel), out IParameter specificParameter) ? specificParameter : parameter;
                await NavService.Navigate<TFirstViewModel, IParameter>(finalParam, null, ct);
            }
            else
                await NavService.Navigate<TFirstViewModel>(null, ct);
        }
        #endregion
    }
}
