/*
 * Recycler adapter that appends one footer row after the bound items, inflated from a given layout
 * and bound to a MoreViewModel instead of an item. ItemCount, GetItemViewType and OnBindViewHolder
 * all treat the position equal to the base count as the footer. With three items, positions 0 to 2
 * are items and position 3 is the footer. An empty list shows no footer.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Controls
{
    public class MvxRecyclerAdapterWithFooter : MvxRecyclerAdapter
    {
        private readonly int _footerLayout;
        /// <summary>
        /// Item templates must not yield view type 1, or they would be inflated with the footer
        /// layout.
        /// </summary>
        private readonly int FOOTER_VIEW = 1;

        public MvxRecyclerAdapterWithFooter(int footerLayout)
        {
            _footerLayout = footerLayout;
        }

        protected override View InflateViewForHolder(ViewGroup parent, int viewType, IMvxAndroidBindingContext bindingContext)
        {
            if (viewType == FOOTER_VIEW)
            {
                // Inflated against the parent without attaching, so the footer layout's own layout
                // params apply.
                return bindingContext.BindingInflate(_footerLayout, parent, false);
            }

            return base.InflateViewForHolder(parent, viewType, bindingContext);
        }

        private bool IsFooter(int position)
        {
            // base.ItemCount is the number of bound items, one less than this adapter's count
            // whenever a footer is shown.
            return position == base.ItemCount;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (IsFooter(position))
            {
                ((IMvxRecyclerViewHolder)holder).DataContext = ViewModel;
            }
            else
            {
                base.OnBindViewHolder(holder, position);
            }
        }

        public MoreViewModel ViewModel { get; internal set; }

        public override int ItemCount
        {
            get
            {
                // adding 1 for the footer
                if (base.ItemCount == 0)
                    return 0;
                else
                    return base.ItemCount + 1;
            }
        }

        public override int GetItemViewType(int position)
        {
            // last position is where we'll put footer
            if (IsFooter(position))
                return FOOTER_VIEW;

            // other positions return base
            return base.GetItemViewType(position);
        }

        /// <summary>
        /// Rebinds only the footer row, e.g. position 3 when there are three items.
        /// </summary>
        internal void NotifyDataSetChangedFooter()
        {
            this.NotifyItemChanged(base.ItemCount);
        }

    }
}
