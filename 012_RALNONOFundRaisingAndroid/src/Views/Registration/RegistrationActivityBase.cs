/*
 * Adds nothing to BaseActivityEntries; the no-entries registration base derives from it under the
 * same view-model constraints.
 */
using RALNONO.FundRaising.Interfaces;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Registration
{
    public abstract class RegistrationActivityBase<TViewModel> : BaseActivityEntries<TViewModel>
        where TViewModel : class, IMvxViewModel, IViewModelBase, ILoading
    {

    }
}
