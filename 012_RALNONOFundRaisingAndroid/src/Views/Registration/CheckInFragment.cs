/*
 * Check-in search screen hosted in the tabbed home view. The shared search base handles querying,
 * and this class supplies only the Checkin layout.
 */
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Registration
{
	[MvxFragmentPresentation(typeof(ViewModels.TabbedHomeViewModel), Resource.Id.nav_host_fragment, true)]
	public class CheckInFragment : SearchFragmentBase<Models.CheckInViewModel, Models.EventParticipantSearchResponse, FundRaising.Interfaces.ParticipantViewModel>
	{
		protected override int Layout
		{
			get
			{
				return Resource.Layout.Checkin;
			}
		}
	}
}
