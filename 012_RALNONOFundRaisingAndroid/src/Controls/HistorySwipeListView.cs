/*
 * RecyclerView for transaction history that draws an inflated ListItemTransaction layout as a
 * header and routes swipe option taps to the adapter's actions. SetupSwipe must be called with the
 * surrounding refresh layout before rows can be swiped. It attaches a RecyclerTouchListener that
 * reveals the receipt and say-thanks option views under each row. A tapped option is mapped to a
 * HistoryAction and run through the adapter's IActions implementation.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using RALNONO.FundRaising.Android.Extensions;
using Com.Sellero.Recyclerviewenhanced;
using MvvmCross;
using MvvmCross.DroidX;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android;
using System.Reactive;

namespace RALNONO.FundRaising.Android.Controls
{
    [Register("ralnono.fundraising.android.controls.HistorySwipeListView")]
    public class HistorySwipeListView : MvxRecyclerView, RecyclerTouchListener.IOnRowClickListener, RecyclerTouchListener.IOnSwipeOptionsClickListener
    {
        public HistorySwipeListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Inflated without a parent, because HeaderViewDecoration measures, lays out and draws
            // it itself.
            var view = LayoutInflater.From(context).Inflate(Resource.Layout.ListItemTransaction, null);
            this.AddItemDecoration(new HeaderViewDecoration(view));
        }

        public void OnSwipeOptionClicked(int viewId, int position)
        {
            // The action runs on a thread-pool task that is not awaited, so the tap callback
            // returns at once.
            Task.Run(() =>
            {
                // Any option other than the receipt view counts as Share ("Say Thanks").
                HistoryAction action = viewId == Resource.Id.swipeViewReceipt ? HistoryAction.SendReceipt : HistoryAction.Share;
                return (this.Adapter as IActions).DoActionAsync(action, position);
            });
        }

        internal void SetupSwipe(MvxSwipeRefreshLayout swipeRefreshLayout)
        {
            // The listener is built with the current top activity resolved through MvvmCross, so
            // this must run while an activity is in front.
            var topActinity = Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

            // The two option ids here must match the ids SwipeViewHolder looks up and the id
            // compared in OnSwipeOptionClicked; row_fg_content is the part that slides to reveal
            // row_bg.
            RecyclerTouchListener = (RecyclerTouchListener)
                        new RecyclerTouchListener(topActinity, this, (global::AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout)swipeRefreshLayout)
                        .SetClickable(this)
                        .SetSwipeOptionViews(new Java.Lang.Integer[] { new Java.Lang.Integer(Resource.Id.swipeViewReceipt), new Java.Lang.Integer(Resource.Id.swipeViewSayThanks) })
                        .SetSwipeable(Resource.Id.row_fg_content, Resource.Id.row_bg, this);

        }

        public void OnIndependentViewClicked(int p0, int p1)
        {

        }

        public void OnRowClicked(int p0)
        {

        }

        /// <summary>
        /// Holds the listener created by SetupSwipe; null until that call.
        /// </summary>
        public RecyclerTouchListener RecyclerTouchListener { get; set; }

    }
}
