using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Donation.History;

/// <summary>
/// History of your donations
/// </summary>
[MvxFragmentPresentation(typeof(TabbedHomeViewModel), Resource.Id.home_container, AddToBackStack = true)]
public class PersonalHistoryFragment : PersonalHistoryFragmentBase<PersonalHistoriesViewModel, PersonalHistoriesResponse,
	PersonalHistoryRecord, HistoriesCollection<PersonalHistoryRecord>> {
}
