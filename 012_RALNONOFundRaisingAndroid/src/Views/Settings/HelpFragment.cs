/*
 * Help screen with a fixed layout, shown in the tabbed home's content frame and added to the back
 * stack, so Back returns to the previous screen.
 */
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Settings;

[MvxFragmentPresentation(
       typeof(TabbedHomeViewModel),
       Resource.Id.content_frame,
       true)]
public class HelpFragment : FragmentBase<HelpViewModel>
{
       protected override int Layout => Resource.Layout.fragment_help;
}
