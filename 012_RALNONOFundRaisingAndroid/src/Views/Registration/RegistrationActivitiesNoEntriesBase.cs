using MvvmCross.Commands;
using AndroidX.Core.Widget;
using Android.Views;
using RALNONO.FundRaising.Interfaces;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Registration
{
    /// <summary>
    /// Base class for registration screens that have no entry fields to move through.
    /// </summary>
    public abstract class RegistrationActivitiesNoEntriesBase<TViewModel> : RegistrationActivityBase<TViewModel>
        where TViewModel : class, IMvxViewModel, IViewModelBase, ILoading
    {
        /// <summary>
        /// No entries means no Done action.
        /// </summary>
        protected override IMvxCommand<int> DoneAction => null;

        /// <summary>
        /// An empty entry list, so there are no Next/Done steps.
        /// </summary>
        protected override Entrys Entries { get; } = new Entrys();
    }
}
