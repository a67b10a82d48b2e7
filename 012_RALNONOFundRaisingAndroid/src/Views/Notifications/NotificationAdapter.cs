/*
 * Wraps the MvvmCross list adapter so the notification list reports no items while its view model
 * is disabled.
 */
using Android.Content;
using RALNONO.FundRaising.ViewModels.AppBoy;
using MvvmCross.Platforms.Android.Binding.Views;

namespace RALNONO.FundRaising.Android.Views.Notifications
{
    public class NotificationAdapter : MvxAdapter
    {
        public NotificationAdapter(Context context) : base(context)
        {
        }
        /// <summary>
        /// The bound data context must be a NotificationsViewModel, or this cast throws.
        /// </summary>
        NotificationsViewModel NotificationsViewModel => (NotificationsViewModel)BindingContext.DataContext;

        public override int Count
        {
            get 
            {
                if (!NotificationsViewModel.Enabled)
                    return 0;
                return base.Count;
            }
        }
    }   
}
