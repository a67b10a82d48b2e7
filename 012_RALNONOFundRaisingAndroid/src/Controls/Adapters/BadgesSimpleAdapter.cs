/*
 * Shows a flat list of badges with one holder type: each row inflates the simple badge layout and
 * receives its badge by position. Replacing Badges swaps the list and redraws every row.
 */
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using RALNONO.FundRaising.Android.Controls.ViewHolders;
using RALNONO.FundRaising.Models.Badges;

namespace RALNONO.FundRaising.Android.Controls.Adapters
{
    /// <summary>
    /// A row of badge images. Setting Badges redraws the whole row.
    /// </summary>
    public class BadgesSimpleAdapter : RecyclerView.Adapter
    {
        private readonly RecyclerView _recyclerView;
        private List<Badge> _badges = new List<Badge>();

        public BadgesSimpleAdapter(RecyclerView recyclerView)
        {
            _recyclerView = recyclerView;
        }

        public List<Badge> Badges
        {
            get => _badges;
            set
            {
                // A null value becomes an empty list, so ItemCount and binding never read a null
                // list.
                _badges = value ?? new List<Badge>();
                // Whole-list refresh; no per-item change notices are sent.
                NotifyDataSetChanged();
            }
        }

        public override int ItemCount => _badges.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Uses the RecyclerView's context when parent is null.
            var inflater = LayoutInflater.From(parent?.Context ?? _recyclerView.Context);
            return new BadgeSimpleViewHolder(inflater.Inflate(Resource.Layout.item_badge_simple, parent, false));
        }

        /// <summary>
        /// The cast holds because OnCreateViewHolder creates only BadgeSimpleViewHolder.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ((BadgeSimpleViewHolder)holder).Badge = _badges[position];
        }
    }
}
