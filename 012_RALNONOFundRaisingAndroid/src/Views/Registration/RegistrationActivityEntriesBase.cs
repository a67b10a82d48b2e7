/*
 * Registration base whose done action clicks the screen's Next/Submit button, so finishing the
 * last entry acts like pressing it.
 */
using Android.OS;
using RALNONO.FundRaising.Extensions;
using Android.InputMethodServices;
using Android.Views;
using Android.Widget;
using RALNONO.FundRaising.Interfaces;
using AndroidX.Core.Widget;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Registration
{
    public abstract class RegistrationActivityEntriesBase<TViewModel> : BaseActivityWithAutoScrollToErrorEntries<TViewModel>
        where TViewModel : class, IMvxViewModel, IViewModelBase, ILoading
    {
        Button _btnNext;
        
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            _btnNext = FindViewById<Button>(Resource.Id.btnNextSubmit);
        }


        /// <summary>
        /// A new command on each read; its int argument is ignored, and it must run only after
        /// OnCreate has found the button.
        /// </summary>
        protected override IMvxCommand<int> DoneAction => new MvxCommand<int>(val => _btnNext.PerformClick());
    }
}
