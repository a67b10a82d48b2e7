/*
 * List view that builds its own NotificationAdapter, so a layout inflating it gets the
 * Enabled-aware item count.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using MvvmCross.Platforms.Android.Binding.Views;

namespace RALNONO.FundRaising.Android.Views.Notifications
{
    [Register(@"ralnono.fundraising.android.views.notifications" + nameof(NotificationListView))]
    public class NotificationListView : MvxListView
    {
        /// <summary>
        /// This two-argument constructor is the one Android uses when inflating from XML.
        /// </summary>
        public NotificationListView(Context context, IAttributeSet attrs) : base(context, attrs, new NotificationAdapter(context))
        {
        }
    }
}
