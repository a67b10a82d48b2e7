/*
 * Maps a tab to the view type that MvvmCross has registered for the tab's view model, resolving
 * the views container from the IoC provider on every call.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using MvvmCross;
using System;

namespace RALNONO.FundRaising.Android.Services
{
    public class DroidTabHelper : ITabHelper
    {
        public Type GetViewType(ITab tab)
        {
            return GetFragmentTypeFrom(tab.ViewModelType);
        }

        protected Type GetFragmentTypeFrom(Type viewModelType)
        {
            var locator = Mvx.IoCProvider.Resolve<MvvmCross.Views.IMvxViewsContainer>();
            var userInterfaceType = locator.GetViewType(viewModelType);
            return userInterfaceType;
        }
    }
}
