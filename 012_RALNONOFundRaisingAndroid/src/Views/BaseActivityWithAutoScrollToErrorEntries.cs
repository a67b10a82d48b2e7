/*
 * Activity base that scrolls its NestedScrollView to the first child fragment that has validation
 * errors. Fragments add themselves to ValidatableControls when they attach
 * (FragmentBase.OnAttach). While the activity is started it listens to the view model's property
 * changes, and any change of NoValidationErrors triggers the scroll.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RALNONO.FundRaising.Android.Helpers;
using RALNONO.FundRaising.Android.Interfaces;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using Android.Runtime;
using AndroidX.Core.Widget;
using Android.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Android.Views
{
    public abstract class BaseActivityWithAutoScrollToErrorEntries<TViewModel> : BaseActivityEntries<TViewModel>, IAutoScrollToErroField
        where TViewModel : class, IMvxViewModel, IViewModelBase, ILoading
    {
        /// <summary>
        /// Created lazily, so IsValueCreated stays false until a fragment registers. The list is in
        /// attach order, which decides which error field is scrolled to.
        /// </summary>
        public Lazy<List<MvxFragment>> ValidatableControls { get; } = new Lazy<List<MvxFragment>>();

        public abstract NestedScrollView ScrollView { get; }

        protected override void OnStart()
        {
            // Subscribing here and unsubscribing in OnStop means validation changes are ignored
            // while the activity is stopped. The cast requires the view model to implement
            // INotifyPropertyChanged.
            base.OnStart();
            ((INotifyPropertyChanged)ViewModel).PropertyChanged += PropertyChanged;
        }

        protected override void OnStop()
        {
            base.OnStop();
            ((INotifyPropertyChanged)ViewModel).PropertyChanged -= PropertyChanged;
        }

        private void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ViewModelValidate.NoValidationErrors))
            {
                ScrollToTheErrorField();
            }
        }

        private void ScrollToTheErrorField()
        {
            if (ScrollView != null && ValidatableControls.IsValueCreated)
            {
                foreach (MvxFragment field in ValidatableControls.Value)
                {
                    var view = field.View;

                    if (field.ViewModel is ViewModelValidate viewModel && viewModel?.ValidationErrors != null && viewModel.ValidationErrors.Any())
                    {
                        // Posting defers the scroll to the scroll view's message queue on the UI
                        // thread. The target is the fragment view's Top, which is measured from
                        // its parent.
                        ScrollView?.Post(() =>
                        {
                            ScrollView.ScrollTo(0, view.Top);
                        });

                        break;
                    }
                }
            }
        }
    }
}
