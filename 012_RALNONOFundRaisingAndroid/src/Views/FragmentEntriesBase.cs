/*
 * Fragment base that, when ShouldSetNextAndDoneOnEntries is true, runs a handler from
 * ViewHelper.CreateNextDoneActionOnEditText, built with DoneAction, on each global layout pass of
 * its view. The handler is detached when the view is destroyed.
 */
using Android.OS;
using Android.Views;
using System;
using RALNONO.FundRaising.Android.Helpers;

namespace RALNONO.FundRaising.Android.Views
{
    public abstract class FragmentEntriesBase<TViewModel> : FragmentBase<TViewModel>
        where TViewModel : class, RALNONO.FundRaising.Interfaces.IViewModelBase
    {
        private EventHandler NextDoneActionSetterHandler;
        protected virtual MvvmCross.Commands.IMvxCommand<int> DoneAction { get; }
        /// <summary>
        /// Without overrides these default to false and null, so a subclass must override
        /// ShouldSetNextAndDoneOnEntries to enable the handler.
        /// </summary>
        protected virtual bool ShouldSetNextAndDoneOnEntries { get; }
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            if (this.ShouldSetNextAndDoneOnEntries)
            {
                // The handler is built once per view and cleared when that view is destroyed,
                // so it always captures the current view's entries.
                if (NextDoneActionSetterHandler == null)
                    NextDoneActionSetterHandler = ViewHelper.CreateNextDoneActionOnEditText(view, DoneAction);
                
                view.ViewTreeObserver.GlobalLayout += NextDoneActionSetterHandler;
            }

            return view;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // If the handler was never attached it is null, and removing it does nothing.
            this.View.ViewTreeObserver.GlobalLayout -= NextDoneActionSetterHandler;
            NextDoneActionSetterHandler = null;
        }
    }
}
