/*
 * Team member list built on the sort fragment base. AddTabs returns an empty list, so no tabs are
 * created. The check menu item is hidden after the base builds the menu.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Android.Views.Donation.History;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.ViewModels;
using Android.OS;
using Android.Views;
using MvvmCross.Platforms.Android.Views.ViewPager;

namespace RALNONO.FundRaising.Android.Views.Donation.PersonalAndTeam
{
	public class TeamMembersFragment : SortFragmentBase<TeamMembersViewModel>, ITabsView
	{
		protected override List<MvxViewPagerFragmentInfo> AddTabs()
		{
			return new List<MvxViewPagerFragmentInfo>();
		}

		/// <summary>
		/// Part of ITabsView. The value is stored here and never read within this class.
		/// </summary>
		public int CurrentTabIndex { get; set; }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			base.OnCreateOptionsMenu(menu, inflater);

			// The null-conditional skips the call when the menu has no check item.
			menu.FindItem(Resource.Id.check)?.SetVisible(false);
		}
	}
}
