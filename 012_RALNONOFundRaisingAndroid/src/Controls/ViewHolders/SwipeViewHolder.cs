/*
 * Recycler view holder whose row carries two swipe option views, receipt and say-thanks, coloured
 * from the theme helper's even and odd context-menu colours. BindData shows or hides each option
 * for a position, using a predicate supplied by the adapter.
 */
using Android.Views;
using MvvmCross;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Theme;
using System;
namespace RALNONO.FundRaising.Android.Controls.ViewHolders
{
    public class SwipeViewHolder : MvxRecyclerViewHolder
    {
        private View _viewReceipt;
        private View _viewSayThanks;

        public SwipeViewHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var helper = Mvx.IoCProvider.Resolve<IThemeHelper>();            
            // The row template must contain both ids, since each view is used straight away.
            _viewReceipt = itemView.FindViewById<View>(Resource.Id.swipeViewReceipt);
            _viewReceipt.SetBackgroundColor(helper.RowContextMenuBackgroundColorEven.ToNative());

            _viewSayThanks = itemView.FindViewById<View>(Resource.Id.swipeViewSayThanks);
            _viewSayThanks.SetBackgroundColor(helper.RowContextMenuBackgroundColorOdd.ToNative());
        }

        internal void BindData(int position, Func<HistoryAction, int, bool> fnIsSupported)
        {
            // An unsupported option is set to Gone, so it takes no space in the revealed area.
            _viewReceipt.Visibility = fnIsSupported(HistoryAction.SendReceipt, position) ?  ViewStates.Visible : ViewStates.Gone;
            _viewSayThanks.Visibility = fnIsSupported(HistoryAction.Share, position) ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
