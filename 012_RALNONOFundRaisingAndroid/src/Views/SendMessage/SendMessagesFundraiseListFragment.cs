/*
 * Shows the shared send-messages list for fundraising in the tabbed home's content frame, added to
 * the back stack.
 */
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.SendMessage;

[MvxFragmentPresentation(
       typeof(TabbedHomeViewModel),
       Resource.Id.content_frame,
       true)]
public class SendMessagesFundraiseListFragment : SendMessagesListFragment<SendMessagesFundraiseViewModel>
{
}
