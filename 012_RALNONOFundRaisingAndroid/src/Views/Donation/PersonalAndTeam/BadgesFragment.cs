/*
 * Lists the user's badges in a grouped grid under the "My Badges" tab. Each group header spans the
 * full row of four columns, and each badge takes one column. The adapter is filled from the view
 * model's BadgeGroups binding. Tapping a badge runs SelectBadgeCommand. Loading starts once the
 * view exists.
 */
using RALNONO.FundRaising.Android.Controls.Adapters;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models.Badges;
using RALNONO.FundRaising.ViewModels;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using GridLayoutManager = AndroidX.RecyclerView.Widget.GridLayoutManager;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Donation.PersonalAndTeam
{
	[MvxTabLayoutPresentation(
		TabLayoutResourceId = Resource.Id.tabs,
		ViewPagerResourceId = Resource.Id.viewPager,
		Title = "My Badges",
		FragmentHostViewType = typeof(Home.MyProfileFragment))]
	public class BadgesFragment : FragmentBase<PersonalBadgesViewModel>
	{
		private RecyclerView _badgesRecycler;
		private BadgesAdapter _badgesAdapter;
		private GridLayoutManager _gridLayoutManager;

		protected override int Layout => Resource.Layout.lay_badges;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = base.OnCreateView(inflater, container, savedInstanceState);
			_badgesRecycler = view.FindViewById<RecyclerView>(Resource.Id.recycler_badges);

			// The tap callback hands the chosen badge straight to the view model's command.
			_badgesAdapter = new BadgesAdapter(badge =>
			{
				ViewModel.SelectBadgeCommand.Execute(badge);
			}, _badgesRecycler);

			// The grid has four columns. SpanSizeLookupImpl relies on this count, giving a header
			// all 4 spans and a badge 1, so four badges fit in a row.
			_gridLayoutManager = new GridLayoutManager(Context, 4, GridLayoutManager.Vertical, false);
			_gridLayoutManager.SetSpanSizeLookup(new SpanSizeLookupImpl(_badgesAdapter));

			_badgesRecycler.SetAdapter(_badgesAdapter);
			_badgesRecycler.SetLayoutManager(_gridLayoutManager);

			this.AddLinqBinding(ViewModel, vm => vm.BadgeGroups, badgeGroups =>
			{
				// The whole source is replaced on each change, so the full list is redrawn instead
				// of animating single items.
				_badgesAdapter.ItemsSource = badgeGroups;
				_badgesAdapter.NotifyDataSetChanged();
			});

			return view;
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);
			// The loading task is not awaited. Results reach the grid through the BadgeGroups
			// binding.
			ViewModel.BadgeLoadingInfo.StartLoadingAsync();
		}

		private class SpanSizeLookupImpl : GridLayoutManager.SpanSizeLookup
		{
			private readonly BadgesAdapter _adapter;

			public SpanSizeLookupImpl(BadgesAdapter adapter)
			{
				_adapter = adapter;
			}

			public override int GetSpanSize(int position)
			{
				return _adapter.IsHeader(position) ? 4 : 1;
			}
		}
	}
}
