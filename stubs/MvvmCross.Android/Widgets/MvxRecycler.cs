// Stand-in for MvvmCross.DroidX (MvxRecyclerView, MvxRecyclerAdapter, MvxRecyclerViewHolder,
// IMvxRecyclerViewHolder, IMvxRecyclerAdapter, the item template selector of
// MvvmCross.DroidX.RecyclerView.ItemTemplates, MvxSwipeRefreshLayout): the recycler view keeps its
// ItemsSource; the adapter inflates the item template per row with a binding context whose data context is
// the item, follows collection changes, and a tap on a row runs ItemClick with the item.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using RecyclerViewBase = AndroidX.RecyclerView.Widget.RecyclerView;

namespace MvvmCross.DroidX.RecyclerView.ItemTemplates
{
    public interface IMvxTemplateSelector
    {
        int ItemTemplateId { get; set; }

        int GetItemViewType(object forItemObject);

        int GetItemLayoutId(int fromViewType);
    }

    /// <summary>One template for every item.</summary>
    public class MvxDefaultTemplateSelector : IMvxTemplateSelector
    {
        public MvxDefaultTemplateSelector() { }

        public MvxDefaultTemplateSelector(int itemTemplateId) => ItemTemplateId = itemTemplateId;

        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object forItemObject) => 0;

        public int GetItemLayoutId(int fromViewType) => ItemTemplateId;
    }
}

namespace MvvmCross.DroidX.RecyclerView
{
    public interface IMvxRecyclerViewHolder : IMvxBindingContextOwner, IMvxDataConsumer
    {
        ICommand Click { get; set; }

        ICommand LongClick { get; set; }

        int Id { get; set; }

        void OnAttachedToWindow();

        void OnDetachedFromWindow();

        void OnViewRecycled();
    }

    public interface IMvxRecyclerAdapter
    {
        IEnumerable ItemsSource { get; set; }

        IMvxTemplateSelector ItemTemplateSelector { get; set; }

        ICommand ItemClick { get; set; }

        ICommand ItemLongClick { get; set; }

        object GetItem(int viewPosition);
    }

    public class MvxRecyclerViewHolder : RecyclerViewBase.ViewHolder, IMvxRecyclerViewHolder
    {
        private readonly IMvxBindingContext _bindingContext;

        public MvxRecyclerViewHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView)
        {
            _bindingContext = context;
            itemView.Click += OnItemViewClick;
            itemView.LongClick += OnItemViewLongClick;
        }

        protected MvxRecyclerViewHolder(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership)
        {
        }

        public IMvxBindingContext BindingContext
        {
            get => _bindingContext;
            set => throw new NotSupportedException("The binding context of a view holder is fixed");
        }

        public object DataContext
        {
            get => _bindingContext?.DataContext;
            set
            {
                if (_bindingContext != null)
                    _bindingContext.DataContext = value;
            }
        }

        public ICommand Click { get; set; }

        public ICommand LongClick { get; set; }

        public int Id { get; set; }

        private void OnItemViewClick(object sender, EventArgs e) => Execute(Click);

        private void OnItemViewLongClick(object sender, View.LongClickEventArgs e) => Execute(LongClick);

        private void Execute(ICommand command)
        {
            var item = DataContext;
            if (command != null && command.CanExecute(item))
                command.Execute(item);
        }

        public virtual void OnAttachedToWindow() { }

        public virtual void OnDetachedFromWindow() { }

        public virtual void OnViewRecycled() { }
    }

    public class MvxRecyclerAdapter : RecyclerViewBase.Adapter, IMvxRecyclerAdapter
    {
        private IEnumerable _itemsSource;
        private INotifyCollectionChanged _observed;
        private IMvxTemplateSelector _itemTemplateSelector = new MvxDefaultTemplateSelector();

        public MvxRecyclerAdapter() : this(null)
        {
        }

        public MvxRecyclerAdapter(IMvxAndroidBindingContext bindingContext)
        {
            BindingContext = bindingContext ?? MvxAndroidBindingContextHelpers.Current()
                ?? new MvxAndroidBindingContext(null, new RecyclerInflaterHolder());
        }

        protected MvxRecyclerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            BindingContext = MvxAndroidBindingContextHelpers.Current() ?? new MvxAndroidBindingContext(null, new RecyclerInflaterHolder());
        }

        public IMvxAndroidBindingContext BindingContext { get; }

        public ICommand ItemClick { get; set; }

        public ICommand ItemLongClick { get; set; }

        public IMvxTemplateSelector ItemTemplateSelector
        {
            get => _itemTemplateSelector;
            set
            {
                _itemTemplateSelector = value;
                NotifyDataSetChanged();
            }
        }

        public virtual IEnumerable ItemsSource
        {
            get => _itemsSource;
            set => SetItemsSource(value);
        }

        protected virtual void SetItemsSource(IEnumerable value)
        {
            if (ReferenceEquals(_itemsSource, value))
                return;
            if (_observed != null)
                _observed.CollectionChanged -= OnItemsSourceCollectionChanged;
            _itemsSource = value;
            _observed = value as INotifyCollectionChanged;
            if (_observed != null)
                _observed.CollectionChanged += OnItemsSourceCollectionChanged;
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Every collection change, whatever its action, redraws the whole list here. MvvmCross's
        /// adapter instead maps an add, remove, move or replace to the matching ranged item
        /// notification and keeps a full refresh for a reset.
        /// </summary>
        protected virtual void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) =>
            MvvmCross.Base.MvxMainThreadAsyncDispatcher.Current.ExecuteOnMainThreadAsync(NotifyDataSetChanged);

        public override int ItemCount => _itemsSource?.Cast<object>().Count() ?? 0;

        public virtual object GetItem(int viewPosition) =>
            _itemsSource == null || viewPosition < 0 ? null : _itemsSource.Cast<object>().ElementAtOrDefault(viewPosition);

        public override int GetItemViewType(int position) => ItemTemplateSelector?.GetItemViewType(GetItem(position)) ?? 0;

        public override RecyclerViewBase.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemBindingContext = new MvxAndroidBindingContext(parent.Context, BindingContext.LayoutInflaterHolder);
            var view = InflateViewForHolder(parent, viewType, itemBindingContext);
            return new MvxRecyclerViewHolder(view, itemBindingContext)
            {
                Click = ItemClick,
                LongClick = ItemLongClick,
                Id = ItemTemplateSelector?.GetItemLayoutId(viewType) ?? 0
            };
        }

        protected virtual View InflateViewForHolder(ViewGroup parent, int viewType, IMvxAndroidBindingContext bindingContext)
        {
            var layoutId = ItemTemplateSelector?.GetItemLayoutId(viewType) ?? 0;
            return bindingContext.BindingInflate(layoutId, parent, false);
        }

        public override void OnBindViewHolder(RecyclerViewBase.ViewHolder holder, int position)
        {
            if (holder is IMvxRecyclerViewHolder mvxHolder)
            {
                mvxHolder.DataContext = GetItem(position);
                if (mvxHolder.Click == null)
                    mvxHolder.Click = ItemClick;
                if (mvxHolder.LongClick == null)
                    mvxHolder.LongClick = ItemLongClick;
            }
        }

        public override void OnViewRecycled(RecyclerViewBase.ViewHolder holder)
        {
            if (holder is IMvxRecyclerViewHolder mvxHolder)
            {
                mvxHolder.OnViewRecycled();
                mvxHolder.DataContext = null;
            }
        }

        private sealed class RecyclerInflaterHolder : IMvxLayoutInflaterHolder
        {
            public LayoutInflater LayoutInflater => LayoutInflater.From(global::Android.App.ActivityManagerStandIn.CurrentContext);
        }
    }

    public class MvxRecyclerView : RecyclerViewBase
    {
        public MvxRecyclerView(Context context, IAttributeSet attrs) : this(context, attrs, 0, new MvxRecyclerAdapter())
        {
        }

        public MvxRecyclerView(Context context, IAttributeSet attrs, int defStyle) : this(context, attrs, defStyle, new MvxRecyclerAdapter())
        {
        }

        /// <summary>
        /// Here defStyle is not passed on to the base view, and no layout manager is set. MvvmCross
        /// hands defStyle to RecyclerView and sets a linear layout manager when the view has none,
        /// so with this stub a layout manager must be set before any rows are laid out.
        /// </summary>
        public MvxRecyclerView(Context context, IAttributeSet attrs, int defStyle, IMvxRecyclerAdapter adapter) : base(context, attrs)
        {
            if (adapter == null)
                return;
            var templateId = MvxAttributeHelpers.ReadTemplateId(context, attrs);
            adapter.ItemTemplateSelector = new MvxDefaultTemplateSelector(templateId);
            Adapter = adapter;
        }

        protected MvxRecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public IMvxRecyclerAdapter Adapter
        {
            get => GetAdapter() as IMvxRecyclerAdapter;
            set
            {
                var existing = Adapter;
                if (existing != null && value != null && existing != value)
                {
                    value.ItemsSource = existing.ItemsSource;
                    value.ItemTemplateSelector = existing.ItemTemplateSelector;
                    value.ItemClick = existing.ItemClick;
                    value.ItemLongClick = existing.ItemLongClick;
                }
                SetAdapter(value as RecyclerViewBase.Adapter);
            }
        }

        public IEnumerable ItemsSource
        {
            get => Adapter?.ItemsSource;
            set { if (Adapter != null) Adapter.ItemsSource = value; }
        }

        public ICommand ItemClick
        {
            get => Adapter?.ItemClick;
            set { if (Adapter != null) Adapter.ItemClick = value; }
        }
    }
}

namespace MvvmCross.DroidX
{
    /// <summary>A SwipeRefreshLayout whose pull runs RefreshCommand.</summary>
    public class MvxSwipeRefreshLayout : AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout
    {
        public MvxSwipeRefreshLayout(Context context) : base(context)
        {
            Refresh += OnRefresh;
        }

        public MvxSwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Refresh += OnRefresh;
        }

        protected MvxSwipeRefreshLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ICommand RefreshCommand { get; set; }

        private void OnRefresh(object sender, EventArgs e)
        {
            var command = RefreshCommand;
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }
    }
}
