/*
 * Base for donation review screens whose layout root is a ReviewsListView. It removes the group
 * and child indicators, adds a bound footer and expands every group on each resume. OnGroupClick
 * returns true, which consumes group clicks, so tapping a group does not collapse it.
 */
using RALNONO.FundRaising.Interfaces;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Donation.Review;

public abstract class DonationReviewFragmentBase<TViewModel> : FragmentBase<TViewModel>, ExpandableListView.IOnGroupClickListener
	where TViewModel : class, IMvxViewModel, IViewModelBase, IDonationReview {
	private ReviewsListView _list;
	protected override int Layout => Resource.Layout.fragment_events;
	protected override bool BottomBarHidden => true;

	public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
		var view = base.OnCreateView(inflater, container, savedInstanceState);
		// Requires the layout's root view to be a ReviewsListView; the setup below depends on it.
		_list = view as ReviewsListView;
		_list.SetGroupIndicator(null);
		_list.SetChildIndicator(null);
		_list.DividerHeight = 2;
		_list.SetOnGroupClickListener(this);
		var footer = this.BindingInflate(Resource.Layout.fragment_events_footer, null);
		_list.AddFooterView(footer);
		return view;
	}

	public override void OnResume() {
		base.OnResume();
		ExpandGroup();
	}

	private void ExpandGroup() {
		// Expands one group per Lookup entry, e.g. three entries expand groups 0 to 2.
		for(int i = 0; i < ViewModel.Lookup.Count; i++) {
			_list.ExpandGroup(i);
		}
	}

	public bool Close() {
		return false;
	}

	public bool OnGroupClick(ExpandableListView parent, View clickedView, int groupPosition, long id) {
		return true;
	}
}
