/*
 * Shows notifications in a tab of the tabbed home screen and refreshes the list when the view
 * model's Enabled flag changes. OnCreateView finds the list and subscribes to the view model's
 * property changes, OnDetach removes the handler, and each Enabled change makes the adapter
 * re-read its count.
 */
using Android.OS;
using Android.Views;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.AppBoy;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System.ComponentModel;

namespace RALNONO.FundRaising.Android.Views.Notifications
{
    /// <summary>
    /// Placed in the home screen's content frame and added to the back stack.
    /// </summary>
    [MvxFragmentPresentation(
                typeof(TabbedHomeViewModel),
                Resource.Id.content_frame,
                true)]
    public class NotificationsFragment : FragmentBase<NotificationsViewModel>
    {
        NotificationListView _list;
        protected override int Layout => Resource.Layout.notifications_fragment;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);
            _list = view.FindViewById<NotificationListView>(Resource.Id.list);
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            return view;
        }

        public override void OnDetach()
        {
            ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            base.OnDetach();
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // NotifyDataSetChanged makes the adapter re-read Count, which is 0 while disabled and
            // the bound item count otherwise.
            if (e.PropertyName == nameof(NotificationsViewModel.Enabled))
                ((NotificationAdapter)_list.Adapter).NotifyDataSetChanged();
        }
    }
}
