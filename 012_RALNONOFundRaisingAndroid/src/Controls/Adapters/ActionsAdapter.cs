/*
 * Base MvvmCross recycler adapter for lists of records whose rows can show swipe actions. Each row
 * is inflated from one item template, with a fixed height supplied by the subclass. When swipe is
 * enabled, each row gets a SwipeViewHolder, and binding asks that holder to show or hide its
 * option views according to IsSupported. Both IsSupported and DoActionAsync look up the record at
 * the row position in the list passed to the constructor. They pair it with a strategy built from
 * the action and Histories, so that list must stay in step with the adapter's items.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using RALNONO.FundRaising.Android.Controls.ViewHolders;
using RALNONO.FundRaising.ViewModels.MessageTypes;
using Shared.Action;

namespace RALNONO.FundRaising.Android.Controls.Adapters
{
    public abstract class ActionsAdapter<TCollection, TRecord>
        : MvxRecyclerAdapter, IActions
        where TCollection : ObservableCollection<TRecord>, new()
        where TRecord : Models.Record
    {
        /// <summary>
        /// Held apart from the adapter's ItemsSource; every position passed in by the view is
        /// looked up in this list.
        /// </summary>
        private readonly TCollection _list;
        private readonly int _itemTemplateId;
        private readonly bool _disableSwipe;

        protected ActionsAdapter(TCollection list,
            FundRaising.Interfaces.IHistories histories,
            int itemTemplateId,
            IMvxAndroidBindingContext mvxAndroidBindingContext,
            bool disableSwipe = false
        ) : base(mvxAndroidBindingContext)
        {
            _list = list;
            Histories = histories;
            _itemTemplateId = itemTemplateId;
            _disableSwipe = disableSwipe;
        }

        protected abstract string GetTrackingCategory(MessageTypeViewModel messageTypeViewModel);

        protected abstract string TrackingAction { get; }

        protected FundRaising.Interfaces.IHistories Histories { get; private set; }

        protected abstract bool TaskImmediateAction { get; }

        /// <summary>
        /// ElementAtOrDefault returns null instead of throwing when the position is past the end,
        /// e.g. position 5 in a list of three records.
        /// </summary>
        public TRecord GetActualItem(int position)
        {
            var actualItem = _list.ElementAtOrDefault(position);
            return actualItem;
        }

        /// <summary>
        /// The strategy receives the looked-up record as is, including null for an out-of-range
        /// position.
        /// </summary>
        public async Task DoActionAsync(HistoryAction action, int position)
        {
            var actualItem = GetActualItem(position);
            var strategy = GetStrategy(action);

            await strategy.DoActionAsync(actualItem);
        }

        /// <summary>
        /// A new strategy is created on every call, including once for each option view during
        /// every bind.
        /// </summary>
        HistoryActionStrategy GetStrategy(HistoryAction action)
        {
            return HistoryActionStrategyFactory.Create(action, this.Histories);
        }

        /// <summary>
        /// Passed as a delegate to SwipeViewHolder.BindData, which calls it once for each of its
        /// two actions.
        /// </summary>
        bool IsSupported(HistoryAction action, int position)
        {
            var actualItem = GetActualItem(position);
            var strategy = GetStrategy(action);
            return strategy.IsSupported(actualItem);
        }

        protected virtual string AddSuffix(HistoryAction historyAction, int position)
        {
            return string.Empty;
        }

        /// <summary>
        /// Every row shares view type 0, so ViewHeight always receives 0 from OnCreateViewHolder.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            return 0;
        }

        protected abstract int ViewHeight(int viewType);

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // A fresh binding context for each row, reusing the adapter's layout inflater holder,
            // gives every row its own set of bindings.
            var vh = new MvvmCross.Platforms.Android.Binding.BindingContext.MvxAndroidBindingContext(parent.Context, this.BindingContext.LayoutInflaterHolder);
            var itemView = vh.BindingInflate(_itemTemplateId, null);
            var viewHeight = this.ViewHeight(viewType);
            // Full width with the subclass-supplied height replaces whatever size the item
            // template declares.
            var layoutParams = new RecyclerView.LayoutParams(ViewGroup.LayoutParams.MatchParent, viewHeight);
            itemView.LayoutParameters = layoutParams;

            if (_disableSwipe == false)
                return new SwipeViewHolder(itemView, vh);
            else return new MvxRecyclerViewHolder(itemView, vh);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            base.OnBindViewHolder(holder, position);


            (holder as SwipeViewHolder)?.BindData(position, IsSupported);
        }
    }

}
