/*
 * Shows the profile area as a tab strip over a view pager. Tabs are set up off the UI thread by
 * LoadTabsAsync, and until that finishes _isTabLoaded keeps strip taps from writing into the page
 * selection. Once the view model's Page exists, its SelectedInt drives the strip, the bars and the
 * options menu, while strip taps write back into SelectedInt. The tap handler is attached in
 * OnStart and removed in OnStop.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.Views;
using Android.OS;
using Google.Android.Material.Tabs;
using AndroidX.ViewPager.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Android.Attributes;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.Registration;
using AndroidTask = System.Threading.Tasks.Task;

namespace RALNONO.FundRaising.Android.Views.Home
{
	[MvxFragmentPresentation(typeof(TabbedHomeViewModel), Resource.Id.container_home, IsCacheableFragment = true)]
	[MvxRootFragmentPresentation]
	public class MyProfileFragment : FragmentBase<MyProfileViewModel>
	{
		private TabLayout _tabLayout;
		private bool _isTabLoaded;

		protected override int Layout => Resource.Layout.fragment_home_tabparent;

		protected override bool AppBarShadowHidden => true;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = base.OnCreateView(inflater, container, savedInstanceState);

			_tabLayout = view.FindViewById<TabLayout>(Resource.Id.tabs);
			_tabLayout.SetBackgroundColor(ViewModel.ThemeHelper.BackgroundColor.ToNative());

			// With zero or one tab the strip is hidden, since there is nothing to switch between.
			if (ViewModel.Tabs.Count <= 1)
				_tabLayout.Visibility = ViewStates.Gone;

			return view;
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

			this.AddLinqBinding(ViewModel, (MyProfileViewModel vm) => vm.Page, (page) =>
			{
				// Page can start as null; the SelectedInt subscription is only made once a Page
				// exists.
				if (page != null)
				{
					SubscribeToSelectedPageChanges();
				}
			});

			var viewPager = view.FindViewById<ViewPager>(Resource.Id.viewPager);
			viewPager.Adapter = new MvxCachingFragmentStatePagerAdapterEx(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity,
				ChildFragmentManager, new System.Collections.Generic.List<MvvmCross.Platforms.Android.Views.ViewPager.MvxViewPagerFragmentInfo>());
			// Keeps up to three pages on each side of the current one alive instead of recreating
			// them.
			viewPager.OffscreenPageLimit = 3;

			System.Threading.Tasks.Task.Run(LoadTabsAsync);
		}

		private void SubscribeToSelectedPageChanges()
		{
			this.AddLinqBinding(ViewModel.Page, (SelectedPage page) => page.SelectedInt, (pos) =>
			{
				_tabLayout?.GetTabAt(pos)?.Select();
				SetupBars();

				Activity.InvalidateOptionsMenu();
			});
		}

		public override void OnStart()
		{
			base.OnStart();

			_tabLayout.TabSelected += TabLayout_TabSelected;
		}

		private void TabLayout_TabSelected(object sender, TabLayout.TabSelectedEventArgs e)
		{
			if (ViewModel.Page != null && _isTabLoaded)
				ViewModel.Page.SelectedInt = e.Tab.Position;
		}

		private async AndroidTask LoadTabsAsync()
		{
			// The flag is cleared before the await and set after it, so TabLayout_TabSelected
			// ignores selections raised while the tabs are being set up.
			_isTabLoaded = false;
			await ViewModel.SetupTabsForAndroidAsync();
			_isTabLoaded = true;

			if (ViewModel.Page != null)
			{
				// This method runs on a thread-pool thread, so the tab selection is posted to the
				// UI thread.
				Activity?.RunOnUiThread(() => _tabLayout.GetTabAt(ViewModel.Page.SelectedInt)?.Select());
			}
		}

		public override void OnStop()
		{
			base.OnStop();

			_tabLayout.TabSelected -= TabLayout_TabSelected;
		}
	}
}
