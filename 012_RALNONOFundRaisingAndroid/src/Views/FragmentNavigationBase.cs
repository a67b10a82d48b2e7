/*
 * Navigation-aware fragment base that hides every root fragment other than the presenter's
 * selected one. It sets up the activity's toolbar and bottom bar from the view model's navigation
 * info and reports screen views. When the fragment is resumed and visible, or shown again after
 * being hidden, OnResumeAndVisible is posted to the main looper. That step redoes the bars, asks
 * the view model to check its init parameters, and tracks a screen view if the user visible hint
 * is set.
 */
using Android.OS;
using AndroidX.Fragment.App;
using Android.Views;
using Mvx = MvvmCross.Mvx;
using MvvmCross.Presenters;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.Android.Views
{
    public abstract class FragmentNavigationBase<TViewModel> : LifecycleLoggingFragment<TViewModel>, IFragmentBase
        where TViewModel : class, IViewModelBase
    {
        protected INavigationInfo NavInfo => ViewModel?.NavigationInfo;
        /// <summary>
        /// Resolved once when the fragment is constructed. The cast gives null if the registered
        /// presenter is not a CustomPresenter.
        /// </summary>
        protected CustomPresenter ViewPresenter { get; } = Mvx.IoCProvider.Resolve<IMvxViewPresenter>() as CustomPresenter;
        protected virtual bool AppBarShadowHidden => false;
        protected virtual bool BottomBarHidden => false;
        public bool IsChild => NavInfo != null && NavInfo.IsChild;

        public override void OnResume()
        {
            base.OnResume();
            TryCallOnResumeAndVisible();
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            HideIfNeeded();

            SetupBars();
        }

        public override void OnHiddenChanged(bool hidden)
        {
            base.OnHiddenChanged(hidden);
            if (!hidden)
            {
                HideIfNeeded();
                // Passing true skips the IsVisible check, so a fragment being shown gets
                // OnResumeAndVisible whenever it is resumed.
                TryCallOnResumeAndVisible(!hidden);
            }
        }

        public override bool UserVisibleHint
        {
            get
            {
                return base.UserVisibleHint;
            }
            set
            {
                base.UserVisibleHint = value;
                if (UserVisibleHint && IsVisible)
                {
                    ViewModel.TrackScreenView();
                }
            }
        }

        private void HideIfNeeded()
        {
            if (NeedsToBeHidden)
            {
                var transaction = this.Activity.SupportFragmentManager.BeginTransaction();
                transaction.Hide(this);
                // Allowing state loss lets the hide go through even after the activity state has
                // been saved.
                transaction.CommitAllowingStateLoss();
            }
        }

        /// <summary>
        /// True for a root fragment whose Tag differs from the presenter's selected root tag.
        /// </summary>
        private bool NeedsToBeHidden => this.IsRootFragment() && ViewPresenter.SelectedRootFragmentTag != Tag;

        protected virtual void OnResumeAndVisible()
        {
            SetupBars();
            ViewModel.CheckIfInitParamChanged();

            if (UserVisibleHint)
            {
                ViewModel.TrackScreenView();
            }
        }

        private void TryCallOnResumeAndVisible(bool forceIsVisible = false)
        {
            if (IsResumed)
            {
                if (forceIsVisible || IsVisible)
                {
                    // Posting to the main looper runs OnResumeAndVisible after the current
                    // lifecycle callback returns, not inside it.
                    var handler = new global::Android.OS.Handler(global::Android.OS.Looper.MainLooper);
                    handler.Post(new Java.Lang.Runnable(() =>
                    {
                        this.OnResumeAndVisible();
                    }));
                }
            }
        }

        protected void SetupBars()
        {
            // A root fragment that is to be hidden leaves the bars to the selected one.
            if (NeedsToBeHidden)
                return;

            if (Activity is IToolbarHolder bar)
            {
                bar.SetupToolbar(this.NavInfo, ViewModel.GetTopBarActions());
                // The shadow is applied only when the navigation info allows top bar changes. The
                // bottom bar below is set only for non-child fragments.
                if (NavInfo != null && NavInfo.CanChangeTopBar)
                {
                    bar.ShadowHidden = this.AppBarShadowHidden;
                }
            }

            if (NavInfo != null && !NavInfo.IsChild)
            {
                if (Activity is IBottomBarHolder bottomBarHolder)
                {
                    bottomBarHolder.BottomBarHidden = this.BottomBarHidden;
                }
            }
        }
    }
}
