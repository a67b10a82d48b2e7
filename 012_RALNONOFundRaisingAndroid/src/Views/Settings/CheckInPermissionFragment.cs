/*
 * Check-in permission search screen, shown in the tabbed home's content frame and added to the
 * back stack. Searching, results and rows come from SearchFragmentBase, typed with the participant
 * search response and a per-participant view model; this class picks only the layout.
 */
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Android.Views.Registration;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Settings;

[MvxFragmentPresentation(
       typeof(TabbedHomeViewModel),
       Resource.Id.content_frame,
       true)]
public class CheckInPermissionFragment : SearchFragmentBase<CheckInPermissionsViewModel, EventParticipantSearchResponse,
       CheckInPermissionParticipantViewModel>
{
       protected override int Layout => Resource.Layout.fragment_search_check_in_permissions;
}
