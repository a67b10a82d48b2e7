/*
 * Base for fragments that show tabbed pages in a ViewPager linked to a TabLayout, with the pages
 * built from the subclass's AddTabs list. After the view is created, and again whenever the view
 * model raises a CurrentTabIndex change, it posts a delayed jump to that tab. Sort menu items go
 * to the view model of the adapter's current page when that view model is ISortable, and the Home
 * item goes back.
 */
using System;
using System.Collections.Generic;
using RALNONO.FundRaising.Android.Views.Home;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using Android.OS;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using MvvmCross.Platforms.Android.Views.ViewPager;
using MvvmCross.ViewModels;
using IMenuItem = Android.Views.IMenuItem;

namespace RALNONO.FundRaising.Android.Views.Donation.History;

public abstract class SortFragmentBase<TViewModel> : FragmentBase<TViewModel>
	where TViewModel : class, IMvxViewModel, IViewModelBase, ILoading, ITabsView, System.ComponentModel.INotifyPropertyChanged {
	protected override int Layout => Resource.Layout.fragment_donation;
	protected ViewPager _pager;
	private TabsAdapter _adapter;

	public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
		var view = base.OnCreateView(inflater, container, savedInstanceState);
		HasOptionsMenu = true;
		SetupTabs(view);
		// Posted with a 100 ms delay on the pager's queue, so the jump runs after this method
		// returns and the adapter is set.
		_pager.PostDelayed(SetInitialTab, 100);
		ViewModel.PropertyChanged += ViewModel_PropertyChanged;
		return view;
	}

	public override void OnDestroyView() {
		base.OnDestroyView();
		// Matches the subscription in OnCreateView, so a recreated view does not leave a second
		// handler on the same view model.
		ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
	}

	private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
		if (e.PropertyName == nameof(ViewModel.CurrentTabIndex)) {
			_pager.PostDelayed(SetInitialTab, 100);
		}
	}
	
	private void SetInitialTab() {
		// false switches off the scroll animation.
		_pager.SetCurrentItem(ViewModel.CurrentTabIndex, false);
	}

	private void SetupTabs(View view) {
		var tabs = view.FindViewById<TabLayout>(Resource.Id.tab_layout);
		_pager = view.FindViewById<ViewPager>(Resource.Id.view_pager);
		tabs.SetupWithViewPager(_pager);

		var list = AddTabs();
		// Keeps every page alive off screen, e.g. four tabs give a limit of 4, so swiped-away
		// pages are not destroyed.
		_pager.OffscreenPageLimit = list.Count;
		_adapter = new TabsAdapter(Activity, ChildFragmentManager, list, _pager);
		_pager.Adapter = _adapter;
	}

	protected abstract List<MvxViewPagerFragmentInfo> AddTabs();

	public override bool OnOptionsItemSelected(IMenuItem item) {
		switch (item.ItemId) {
			case global::Android.Resource.Id.Home:
				Activity.OnBackPressed();
				return true;
			case Resource.Id.sort_by_date:
				Sort(TeamSortingOption.Date);
				return true;
			case Resource.Id.sort_by_name:
				Sort(TeamSortingOption.Name);
				return true;
			case Resource.Id.sort_by_amount:
				Sort(TeamSortingOption.TotalRaised);
				return true;
			default:
				return base.OnOptionsItemSelected(item);
		}
	}

	private void Sort(TeamSortingOption sortBy) {
		var fragment = _adapter.CurrentFragment;
		// No-op when there is no current page or its view model is not ISortable.
		if (fragment?.ViewModel is ISortable vm) {
			vm.Sort(sortBy, true);
		}
	}
	
	private static Type GetFragment(DonationTab tab) {
		switch (tab.Option) {
			case HistoryOption.Personal:
				return typeof(PersonalHistoryFragment);
			case HistoryOption.TeamMembers:
				return typeof(TeamMembersHistoryFragment);
			case HistoryOption.TeamDonors:
				return typeof(TeamDonorsHistoryFragment);
			case HistoryOption.AllTeams:
				return typeof(AllTeamsHistoryFragment);
			default:
				throw new ArgumentOutOfRangeException(tab.Option.ToString());
		}
	}
}
