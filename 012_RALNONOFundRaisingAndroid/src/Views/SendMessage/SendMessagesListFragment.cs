/*
 * A base for send-message list screens; each subclass inflates this same list layout and differs
 * only in its view model type.
 */
using RALNONO.FundRaising.ViewModels;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace RALNONO.FundRaising.Android.Views.SendMessage;

public abstract class SendMessagesListFragment<TViewModel> : FragmentBase<TViewModel>
        where TViewModel : SendMessagesViewModelBase
{

    protected override int Layout => Resource.Layout.fragment_send_messages_list;
}
