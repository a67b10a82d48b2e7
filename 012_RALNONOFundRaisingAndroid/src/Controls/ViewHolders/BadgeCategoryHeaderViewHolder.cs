/*
 * View holder for a badge category header row that finds its title TextView once and sets its text
 * on demand.
 */
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Android.Widget;

namespace RALNONO.FundRaising.Android.Controls.ViewHolders
{
    public class BadgeCategoryHeaderViewHolder : RecyclerView.ViewHolder
    {

        private TextView _headerTitleTextView;


        /// <summary>
        /// The runtime wrapper constructor leaves the title view unset, so SetTitle needs a holder
        /// built from a view.
        /// </summary>
        public BadgeCategoryHeaderViewHolder(
            System.IntPtr javaReference,
            JniHandleOwnership transfer
        ) : base(javaReference, transfer) { }

        public BadgeCategoryHeaderViewHolder(View itemView) : base(itemView)
        {
            _headerTitleTextView = itemView.FindViewById<TextView>(Resource.Id.ItemBadgeCategoryHeader_TitleTextView);
        }

        public void SetTitle(string title)
        {
            _headerTitleTextView.Text = title;
        }
    }
}
