/*
 * Home tab fragment that shows the selected event's pages in a ViewPager with a carousel beside
 * it. A binding on SelectedEvent calls UpdateEventState, which builds a new adapter with one child
 * fragment per page view model, a goal page or a fundraise-now page, re-initializes the carousel
 * and sets each goal's Parent. Swiping to a page updates the carousel and Goals.CurrentIndex and
 * reports the swipe to the view model. From OnCreateView until OnStop it also adds a server
 * certificate callback that accepts only connections without SSL policy errors.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;
using Microsoft.Extensions.Logging;
using RALNONO.FundRaising.Android.Attributes;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Interfaces;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Theme;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.Platforms.Android.Views.ViewPager;
using Net = System.Net;
using Security = System.Security.Cryptography.X509Certificates;

namespace RALNONO.FundRaising.Android.Views.Home
{
    [MvxFragmentPresentation(typeof(TabbedHomeViewModel), Resource.Id.contentFrame, IsCacheableFragment = true)]
    [MvxRootFragmentPresentation]
    public class HomeFragment : FragmentBase<HomeViewModel>, ViewPager.IOnPageChangeListener, IShareActivity
    {
        Carousel _carousel;
        /// <summary>
        /// Holds the event whose pages were built last.
        /// </summary>
        EventViewModel _lastSelectedEvent;
        ViewPager _pager;

        MvxCachingFragmentStatePagerAdapter _goalAdapter;

        View _view;

        void Bind()
        {
            // The pager must be found before the binding is added, because UpdateEventState uses
            // _pager.
            _pager = _view.FindViewById<ViewPager>(Resource.Id.viewpager_basic);

            // The new value is ignored; UpdateEventState reads ViewModel.SelectedEvent itself.
            this.AddLinqBinding(ViewModel, vm => vm.SelectedEvent, selectedEvent =>
            {
                UpdateEventState();
            });
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _view = base.OnCreateView(inflater, container, savedInstanceState);
            // ServerCertificateValidationCallback is a static delegate, so this handler applies
            // across the process and not only to this fragment; OnStop removes it.
            Net.ServicePointManager.ServerCertificateValidationCallback += OnServerCertificateValidationCallback;
            Bind();
            return _view;
        }

        public override void OnStop()
        {
            base.OnStop();
            Net.ServicePointManager.ServerCertificateValidationCallback -= OnServerCertificateValidationCallback;
        }

        public override void OnResume()
        {
            base.OnResume();
            Log.LogTrace("MainActivity: OnResume");
        }

        bool OnServerCertificateValidationCallback(object sender, Security.X509Certificate certificate, Security.X509Chain chain, Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // Returns true only when the chain and name checks reported no error at all.
            return sslPolicyErrors == Net.Security.SslPolicyErrors.None;
        }

        protected override int Layout => Resource.Layout.fragment_home;

        public override void OnDestroy()
        {
            base.OnDestroy();

            // Null-conditional because _pager is set only once Bind has run in OnCreateView.
            _pager?.ClearOnPageChangeListeners();
        }

        // Call every time when we need to update current event content.
        void UpdateEventState()
        {
            TraceDebugInfo("", nameof(UpdateEventState));

            var currentEvent = ViewModel.SelectedEvent;

            // With no selected event, the pages already built stay as they are.
            if (currentEvent != null)
            {
                var goalAdapter = SetupFragmentsForPager();
                AddIosStyleCarousel(goalAdapter);

                _lastSelectedEvent = currentEvent;

                foreach (var viewModel in currentEvent.Goals)
                {
                    // Only goal view models get a Parent; other page types in Goals are skipped.
                    if (viewModel is IGoalViewModel goalViewModel)
                    {
                        goalViewModel.Parent = ViewModel;
                    }
                }
            }
        }

        MvxCachingFragmentStatePagerAdapter SetupFragmentsForPager()
        {
            // A new adapter is built on each event change, replacing the previous event's pages.
            _goalAdapter = new MvxCachingFragmentStatePagerAdapter(Activity, ChildFragmentManager, CreateGoalFragmentsInfos());
            _pager.Adapter = _goalAdapter;

            // Clearing first keeps this fragment registered once, so OnPageSelected runs once per
            // swipe after several rebuilds.
            _pager.ClearOnPageChangeListeners();
            _pager.AddOnPageChangeListener(this);

            // Setting the limit to the page count keeps every page alive: with 4 pages, up to 4
            // pages on each side stay in memory while swiping.
            _pager.OffscreenPageLimit = _goalAdapter.Count;

            return _goalAdapter;
        }

        /// <summary>
        /// Create fragments, basing on existing view-models.
        /// </summary>
        List<MvxViewPagerFragmentInfo> CreateGoalFragmentsInfos()
        {
            var fragments = new List<MvxViewPagerFragmentInfo>();
            // Pages follow the order of PageViewModels, and OnPageSelected indexes the same list
            // by position.
            foreach (var viewModel in ViewModel.SelectedEvent.Goals.PageViewModels)
            {
                string title;
                Type viewFragment;

                switch (viewModel)
                {
                    case IGoalViewModel goalViewModel:
                        title = goalViewModel.GoalTitle;
                        viewFragment = typeof(EventGoalFragment);
                        break;
                    case FundraiseNowViewModel fundraiseNowViewModel:
                        title = fundraiseNowViewModel.FundraiseTitle;
                        viewFragment = typeof(FundraiseNowFragment);
                        break;
                    default:
                        // Any other page type throws, so the whole pager rebuild fails.
                        throw new ArgumentException("ViewModel Type not supported");
                }

                fragments.Add(
                    new MvxViewPagerFragmentInfo(
                        title,
                        viewModel.PagedViewId,
                        viewFragment,
                        new MvxViewModelInstanceRequest(viewModel)
                    )
                );
            }

            return fragments;
        }

        // Just for nice visuals.
        void AddIosStyleCarousel(MvxCachingFragmentStatePagerAdapter goalAdapter)
        {
            _carousel = _view.FindViewById<Carousel>(Resource.Id.carousel);
            // Starts the carousel at position 0 with the adapter's page count and the theme
            // background converted to a native color.
            _carousel.Initialize(0, goalAdapter.Count, ViewModel.ThemeHelper.BackgroundColor.ToNative());
        }

        #region IOnPageChangeListener implementation
        public void OnPageScrollStateChanged(int state)
        {
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        public void OnPageSelected(int position)
        {
            _carousel.PageSelected(position);
            // The position indexes PageViewModels directly, because the adapter was built from
            // that list in the same order.
            ViewModel.SelectedEvent.Goals.CurrentIndex = position;

            ViewModel.TrackSwipeGoal((IPagedViewModel)ViewModel.SelectedEvent.Goals.PageViewModels[position]);
        }
        #endregion
    }
}
