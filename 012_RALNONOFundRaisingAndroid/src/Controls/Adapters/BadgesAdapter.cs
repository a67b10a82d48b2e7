/*
 * Flattens badge groups into one row list in which each group object is its header row and is
 * followed by its badges, and the RecyclerView reads positions from that list. The row's runtime
 * type decides its view type, view type decides which holder is inflated, and binding casts the
 * row back to that type. Taps are wired once per created badge view and read the holder's current
 * badge.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using RALNONO.FundRaising.Android.Controls.ViewHolders;
using RALNONO.FundRaising.Models.Badges;

namespace RALNONO.FundRaising.Android.Controls.Adapters
{
    /// <summary>
    /// Badge groups as one list: each group's title row followed by its badges. A tap on a badge
    /// goes to the click action.
    /// </summary>
    public class BadgesAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// View type codes returned by GetItemViewType and checked in OnCreateViewHolder.
        /// </summary>
        private const int HeaderViewType = 0;
        private const int BadgeViewType = 1;

        private readonly Action<Badge> _onBadgeClick;
        private readonly RecyclerView _recyclerView;
        /// <summary>
        /// Flattened rows; e.g. group A with badges a1 and a2 and group B with null Badges give [A,
        /// a1, a2, B], so ItemCount is 4 and positions 0 and 3 are headers.
        /// </summary>
        private readonly List<object> _rows = new List<object>();
        private List<BadgeGroup> _itemsSource;

        public BadgesAdapter(Action<Badge> onBadgeClick, RecyclerView recyclerView)
        {
            _onBadgeClick = onBadgeClick;
            _recyclerView = recyclerView;
        }

        /// <summary>
        /// The caller notifies the change after setting this.
        /// </summary>
        public List<BadgeGroup> ItemsSource
        {
            get => _itemsSource;
            set
            {
                _itemsSource = value;
                // Cleared before the null check, so a null source leaves zero rows.
                _rows.Clear();
                if (value == null)
                    return;

                foreach (var group in value)
                {
                    _rows.Add(group);
                    // A group with null Badges still gets its header row.
                    if (group.Badges != null)
                        _rows.AddRange(group.Badges);
                }
            }
        }

        /// <summary>
        /// Out-of-range positions return false and so count as badge rows.
        /// </summary>
        public bool IsHeader(int position) => position >= 0 && position < _rows.Count && _rows[position] is BadgeGroup;

        public override int ItemCount => _rows.Count;

        public override int GetItemViewType(int position) => IsHeader(position) ? HeaderViewType : BadgeViewType;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Falls back to the RecyclerView's context when parent is null.
            var inflater = LayoutInflater.From(parent?.Context ?? _recyclerView.Context);
            if (viewType == HeaderViewType)
                return new BadgeCategoryHeaderViewHolder(inflater.Inflate(Resource.Layout.item_badge_category_header, parent, false));

            var itemView = inflater.Inflate(Resource.Layout.item_badge, parent, false);
            var holder = new BadgeViewHolder(itemView);
            // Attached once per created view; it reads holder.Badge at tap time, so a recycled
            // holder reports the badge it is showing now.
            itemView.Click += (sender, e) =>
            {
                // Taps before a badge is bound do nothing.
                if (holder.Badge != null)
                    _onBadgeClick?.Invoke(holder.Badge);
            };
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            switch (holder)
            {
                case BadgeCategoryHeaderViewHolder header:
                    // The casts hold because the holder type follows the row type through
                    // GetItemViewType.
                    header.SetTitle(((BadgeGroup)_rows[position]).Name);
                    break;
                case BadgeViewHolder badgeHolder:
                    badgeHolder.SetBadge((Badge)_rows[position]);
                    break;
            }
        }
    }
}
