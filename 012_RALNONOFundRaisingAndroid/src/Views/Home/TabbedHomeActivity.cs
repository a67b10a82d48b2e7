/*
 * Runs the app's main screen, where a five-entry bottom navigation bar switches the tabs of
 * TabbedHomeViewModel. The layout around the fragment container is adjusted whenever the toolbar
 * or bottom bar is shown or hidden. A tap goes from the bar to OnNavigationItemSelected and then
 * ShowTabCommand, while changes to CurrentTab and SelectedEvent flow back through bindings to the
 * checked item, the theme id and the bar colors. An incoming intent picks a tab either from a URL
 * query or from boolean extras keyed by tab view model type. While alive, the activity also adds a
 * server certificate check and forwards every touch to an optional listener.
 */
using System;
using System.Linq.Expressions;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content.Res;
using Android.App;
using Com.Sellero.Recyclerviewenhanced;
using Google.Android.Material.BottomNavigation;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Interfaces;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Theme;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross;
using MvvmCross.ViewModels;
using RALNONO.FundRaising.Android.Helpers;
using AndroidX.Fragment.App;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.ViewModels.Registration;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;

using XApplication = Android.App.Application;

namespace RALNONO.FundRaising.Android.Views.Home
{
    // Registered like the other screens so that the presenter's intents and the fundraising://Home
    // link can start it. SingleTop delivers a clear-top or link intent to the running home through
    // OnNewIntent.
    [Activity(Label = "FUNdraising", Theme = "@style/Theme.RALNONO.ActionBar.General", LaunchMode = global::Android.Content.PM.LaunchMode.SingleTop, ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    [IntentFilter(new[] { "android.intent.action.VIEW"},
        Categories = new[] { "android.intent.category.DEFAULT", "android.intent.category.BROWSABLE" }, DataScheme = "fundraising", DataHost = "Home")]
    [MvxActivityPresentation]
    public class TabbedHomeActivity : NavigationActivityBase<TabbedHomeViewModel>, BottomNavigationView.IOnNavigationItemSelectedListener, IBottomBarHolder, RecyclerTouchListener.IRecyclerTouchListenerHelper
    {
        private bool _actionBarVisible = true;

        // Last theme id read from the view model's theme helper; null until the first
        // SelectedEvent change or resume.
        private int? _lastThemeId;
        private BottomNavigationView _bottomNavView;
        
        protected override int LayoutId
        {
            get { return Resource.Layout.activity_home_tabbed; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The handler is added to a static property, so it outlives this instance unless
            // OnDestroy removes it.
            ServicePointManager.ServerCertificateValidationCallback += OnServerCertificateValidationCallback;
            
            // The bar must be found before SetupBottomBar and Bind, both of which use it.
            _bottomNavView = FindViewById<BottomNavigationView>(Resource.Id.bottom_nav_view);

            SetupBottomBar();

            Bind();
        }

        public override void SetToolbarVisible(bool visible, bool animated = true)
        {
            base.SetToolbarVisible(visible, animated);

            var activityContainer = FindViewById<FrameLayout>(Resource.Id.container_home);

            // Only the top padding changes: the action bar's height while visible and 0 while
            // hidden, so fragment content starts just below the toolbar or at the very top.
            activityContainer.SetPadding
            (
                activityContainer.PaddingLeft,
                visible ? GetActionBarSize() : 0,
                activityContainer.PaddingRight,
                activityContainer.PaddingBottom
            );

            activityContainer.RequestLayout();
        }

        public bool BottomBarHidden
        {
            // Reports hidden when there is no bar or when IsShown is false, which in Android is
            // also the case if an ancestor view is not visible.
            get => _bottomNavView?.IsShown != true;

            set
            {
                if (_bottomNavView == null)
                {
                    return;
                }

                // Acts only when the current state differs from the request: IsShown equal to
                // value means a shown bar is asked to hide (true, true) or a hidden bar to show
                // (false, false); any other call leaves the layout alone.
                if (_bottomNavView.IsShown == value)
                {
                    var activityContainer = FindViewById<FrameLayout>(Resource.Id.container_home);
                    var layoutParams = activityContainer.LayoutParameters as AndroidX.CoordinatorLayout.Widget.CoordinatorLayout.LayoutParams;

                    if (value)
                    {
                        _bottomNavView.Visibility = ViewStates.Gone;
                        layoutParams.BottomMargin = 0;
                    }
                    else
                    {
                        _bottomNavView.Visibility = ViewStates.Visible;
                        // The bottom margin keeps the container clear of the bar: 56 dp converted
                        // to pixels for this device while shown, 0 while hidden.
                        layoutParams.BottomMargin = 56.Dp(this);
                    }

                    // The params are assigned back so the container lays out again with the new
                    // margin.
                    activityContainer.LayoutParameters = layoutParams;
                }
            }
        }

        private void SetupBottomBar()
        {
            // Routes bar taps to OnNavigationItemSelected in this class.
            _bottomNavView.SetOnNavigationItemSelectedListener(this);
            _bottomNavView.SetShiftMode(false, false);

            // Labels are drawn under every item, not just the selected one.
            _bottomNavView.LabelVisibilityMode = Google.Android.Material.Navigation.NavigationBarView.LabelVisibilityLabeled;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            TraceDebugInfo(string.Empty, nameof(OnTouchEvent));
            return base.OnTouchEvent(e);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            // Returns true whatever the base returned, so the options menu is always shown.
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            base.OnOptionsItemSelected(item);
            // Returns false after the base call, leaving the selection unconsumed so Android goes
            // on offering it to the fragments.
            return false;
        }

        public bool OnNavigationItemSelected(IMenuItem item)
        {
            TraceDebugInfo("BEGIN", nameof(OnNavigationItemSelected));

            int position = 0;

            // Menu ids map to tab indexes 0 to 4 in the bar's order; an unknown id keeps the
            // default 0, the fundraise-now tab.
            switch (item.ItemId)
            {
                case Resource.Id.fundraiseNowFragment:
                    position = 0;
                    break;
                case Resource.Id.eventFragment:
                    position = 1;
                    break;
                case Resource.Id.eventDonationsFragment:
                    position = 2;
                    break;
                case Resource.Id.myCauseFragment:
                    position = 3;
                    break;
                case Resource.Id.myProfileFragment:
                    position = 4;
                    break;
            }

            ViewModel.ShowTabCommand.Execute(position);

            TraceDebugInfo("END", nameof(OnNavigationItemSelected));

            // Returning true lets the bar mark the tapped item as selected.
            return true;
        }

        private void SelectTab(int position)
        {
            // Setting SelectedItemId behaves like a tap, so the bar calls its listener and the
            // change goes through OnNavigationItemSelected and ShowTabCommand.
            _bottomNavView.SelectedItemId = _bottomNavView.Menu.GetItem(position).ItemId;
        }

        public override void OnSaveInstanceState(Bundle outState, PersistableBundle outPersistentState)
        {
            TraceDebugInfo(string.Empty, nameof(OnSaveInstanceState));

            base.OnSaveInstanceState(outState, outPersistentState);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            TraceDebugInfo(string.Empty, nameof(OnRestoreInstanceState));

            base.OnRestoreInstanceState(savedInstanceState);
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            // A URL query wins: when present, the tab comes from it and the extras are not
            // checked.
            if (!string.IsNullOrEmpty(intent.Data?.Query))
            {
                SwitchTabByUrl(intent.Data.Query);
                return;
            }

            // Otherwise each tab whose view model type name is set as a true boolean extra is
            // selected; if several match, the last one stays selected.
            for (int i = 0; i < ViewModel.Tabs.Count; ++i)
            {
                var tab = ViewModel.Tabs[i];

                if (intent.GetBooleanExtra(tab.ViewModelType.ToString(), false))
                {
                    SelectTab(i);
                }
            }
        }

        public override void OnBackPressed()
        {
            // Visible fragments are checked in the fragment manager's order, and the first one
            // that decides ends the handling.
            foreach (var fragment in SupportFragmentManager.Fragments)
            {
                if (fragment != null && fragment.IsVisible)
                {
                    // The donation success fragments implement this interface, so back does
                    // nothing while they are shown.
                    if (fragment is INoBackNavigationFragment)
                        return;

                    var childFragmentManager = fragment.ChildFragmentManager;
                    // A visible fragment with its own nested back stack pops one entry instead of
                    // leaving the activity.
                    if (childFragmentManager.BackStackEntryCount > 0)
                    {
                        childFragmentManager.PopBackStack();
                        return;
                    }
                }
            }

            // No visible fragment handled the press, so default back handling runs.
            base.OnBackPressed();
        }

        private void Bind()
        {
            this.AddLinqBinding(ViewModel, (TabbedHomeViewModel vm) => vm.SelectedEvent, (selectedEvent) =>
            {
                UpdateEventState();

                UpdateBottomNavViewColors();
            });

            this.AddLinqBinding(ViewModel, (TabbedHomeViewModel vm) => vm.CurrentTab, (currentTab) =>
            {
                // CurrentTab is an index into the bar's menu; for example, 4 checks the profile
                // item.
                IMenuItem currentMenuItem = _bottomNavView.Menu.GetItem(currentTab);

                // The item is checked only when the bar's selection differs, and checking the menu
                // item directly does not go through SelectedItemId, so ShowTabCommand is not run
                // again.
                if (_bottomNavView?.SelectedItemId != currentMenuItem?.ItemId)
                {
                    currentMenuItem?.SetChecked(true);
                }
            });
        }

        private void UpdateBottomNavViewColors()
        {
            if(ViewModel?.ThemeHelper == null)
            {
                return;
            }

            // Index 0 of colors pairs with index 0 of states: checked items use the theme's
            // background color, and unchecked ones (the negated state attribute) use the warm
            // gray.
            int[] colors = new int[]
            {
                (int)ViewModel.ThemeHelper.BackgroundColor.ToNative(),
                (int)ViewModel.ThemeHelper.WarmGrayColor.ToNative()
            };

            int[][] states = new int[][]
            {
                new[] {global::Android.Resource.Attribute.StateChecked},
                new[] {-global::Android.Resource.Attribute.StateChecked}
            };

            _bottomNavView.ItemTextColor = new ColorStateList(states, colors);
            // Icons and labels share the same two-state list, so both switch color together.
            _bottomNavView.ItemIconTintList = new ColorStateList(states, colors);
        }

        public bool ActionBarVisible
        {
            get => _actionBarVisible;
            set
            {
                _actionBarVisible = value;

                if (_actionBarVisible)
                    SupportActionBar.Show();
                else
                    SupportActionBar.Hide();
            }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            // Applies the theme id currently held by the IThemeHelper registered in the container.
            SetTheme(ThemeId);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Refreshes LastThemeId each time the screen comes back to the foreground.
            UpdateEventState();
        }

        private void UpdateEventState()
        {
            LastThemeId = ViewModel.ThemeHelper.ThemeId;
        }
        
        public int? LastThemeId
        {
            get { return _lastThemeId; }
            set
            {
                // Net effect: any assigned value is stored, the first one included, and an equal
                // value leaves the field as it is.
                if (!_lastThemeId.HasValue)
                {
                    _lastThemeId = value;
                }
                else if (_lastThemeId != value)
                {
                    _lastThemeId = value;
                }
            }
        }

        // Resolved from the container on each read, not cached.
        private int ThemeId => Mvx.IoCProvider.Resolve<IThemeHelper>().ThemeId;
        
        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Removing the handler drops the static reference to this instance and ends its
            // certificate check.
            ServicePointManager.ServerCertificateValidationCallback -= OnServerCertificateValidationCallback;
        }
        
        // A certificate is accepted only when validation reported no policy errors at all.
        private bool OnServerCertificateValidationCallback(object o, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors) => errors == SslPolicyErrors.None;

        private static UrlParameter PrepareUrlParameter(string queryParameter)
        {
            return UrlParameter.Create(queryParameter);
        }

        private void SwitchTabByUrl(string url)
        {
            ViewModel.UrlParameter = PrepareUrlParameter(url);
            // The returned task is not awaited, so the tab lookup below runs right away.
            ViewModel.HandleLocationPrimerAsync(ViewModel.UrlParameter);

            // The tab name from the URL gets the ViewModel suffix (for example, MyProfile becomes
            // MyProfileViewModel) and is resolved to a type through the MvvmCross name lookup; an
            // unknown name selects nothing.
            if (Mvx.IoCProvider.Resolve<IMvxViewModelByNameLookup>().TryLookupByName(ViewModel.UrlParameter.TabToBeSelected + "ViewModel", out var tabType))
            {
                // FindIndex returns -1 when no tab uses the resolved type. The current tab then
                // stays.
                var index = ViewModel.Tabs.FindIndex(tab => tab.ViewModelType == tabType);
                if (index >= 0)
                    SelectTab(index);
            }
        }

        public void SetOnActivityTouchListener(IOnActivityTouchListener touchListener)
        {
            // Only one listener is kept: a new call replaces the previous one, and null turns
            // forwarding off.
            _touchListener = touchListener;
        }

        private IOnActivityTouchListener _touchListener;

        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            // Each touch reaches the listener before normal dispatch, so it sees the event even
            // when a child view consumes it.
            _touchListener?.GetTouchCoordinates(ev);

            return base.DispatchTouchEvent(ev);
        }
    }
}
