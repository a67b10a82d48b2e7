// Stand-in for MvvmCross's Android list widgets (MvvmCross.Platforms.Android.Binding.Views: IMvxAdapter,
// MvxAdapter, MvxListItemView, MvxListView, MvxSpinner, MvxAutoCompleteTextView, MvxExpandableListView,
// MvxExpandableListAdapter): a list keeps its ItemsSource, builds one row per item from its item template
// (inflated with a binding context whose data context is the item), follows collection changes, and runs
// ItemClick with the tapped item. The auto-complete field shows its suggestions as a drop-down of rows while it
// has any; tapping one picks it (SelectedObject); what the person types is its PartialText.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace MvvmCross.Platforms.Android.Binding.Views
{
    /// <summary>Wraps a .NET item where Android wants a Java object (adapter items).</summary>
    public class MvxJavaContainer : Java.Lang.Object
    {
        public MvxJavaContainer(object obj)
        {
            Object = obj;
        }

        public object Object { get; }

        public override string ToString() => Object?.ToString();
    }

    public interface IMvxAdapter : IListAdapter, ISpinnerAdapter
    {
        IEnumerable ItemsSource { get; set; }

        int ItemTemplateId { get; set; }

        int DropDownItemTemplateId { get; set; }

        object GetRawItem(int position);

        int GetPosition(object value);
    }

    /// <summary>A row: a frame holding the item template inflated with its own binding context over the item.</summary>
    public class MvxListItemView : FrameLayout, IMvxBindingContextOwner, IMvxDataConsumer
    {
        public MvxListItemView(Context context, IMvxLayoutInflaterHolder layoutInflaterHolder, object dataContext, ViewGroup parent, int templateId)
            : base(context)
        {
            TemplateId = templateId;
            AndroidBindingContext = new MvxAndroidBindingContext(context, layoutInflaterHolder, dataContext);
            if (templateId != 0)
                AndroidBindingContext.BindingInflate(templateId, this, true);
        }

        public int TemplateId { get; }

        protected IMvxAndroidBindingContext AndroidBindingContext { get; }

        public IMvxBindingContext BindingContext
        {
            get => AndroidBindingContext;
            set => throw new NotSupportedException("The binding context of a list item is fixed");
        }

        public object DataContext
        {
            get => AndroidBindingContext.DataContext;
            set => AndroidBindingContext.DataContext = value;
        }

        /// <summary>The first child (the inflated template root).</summary>
        public View Content => ChildCount > 0 ? GetChildAt(0) : null;
    }

    public class MvxAdapter : BaseAdapter, IMvxAdapter
    {
        private IEnumerable _itemsSource;
        private INotifyCollectionChanged _observed;

        public MvxAdapter(Context context) : this(context, MvxAndroidBindingContextHelpers.Current())
        {
        }

        public MvxAdapter(Context context, IMvxAndroidBindingContext bindingContext)
        {
            Context = context;
            BindingContext = bindingContext ?? new MvxAndroidBindingContext(context, new MvxSimpleLayoutInflaterHolder(context));
        }

        protected MvxAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            BindingContext = MvxAndroidBindingContextHelpers.Current()
                ?? new MvxAndroidBindingContext(null, new MvxSimpleLayoutInflaterHolder(null));
        }

        public Context Context { get; }

        public IMvxAndroidBindingContext BindingContext { get; }

        public int ItemTemplateId { get; set; }

        public int DropDownItemTemplateId { get; set; }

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

        protected virtual void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) =>
            MvvmCross.Base.MvxMainThreadAsyncDispatcher.Current.ExecuteOnMainThreadAsync(NotifyDataSetChanged);

        public override int Count => _itemsSource?.Cast<object>().Count() ?? 0;

        public virtual object GetRawItem(int position) =>
            _itemsSource == null || position < 0 ? null : _itemsSource.Cast<object>().ElementAtOrDefault(position);

        public virtual int GetPosition(object value)
        {
            if (_itemsSource == null)
                return -1;
            var i = 0;
            foreach (var item in _itemsSource)
            {
                if (Equals(item, value))
                    return i;
                i++;
            }
            return -1;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            var item = GetRawItem(position);
            return item as Java.Lang.Object ?? new MvxJavaContainer(item);
        }

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent) =>
            GetView(position, convertView, parent, ItemTemplateId);

        public override View GetDropDownView(int position, View convertView, ViewGroup parent) =>
            GetView(position, convertView, parent, DropDownItemTemplateId != 0 ? DropDownItemTemplateId : ItemTemplateId);

        protected virtual View GetView(int position, View convertView, ViewGroup parent, int templateId)
        {
            var item = GetRawItem(position);
            if (templateId == 0)
            {
                // No template: the item's text, as Android's simple list item shows it.
                var text = convertView as TextView ?? new TextView(Context ?? parent?.Context);
                text.Text = item?.ToString() ?? string.Empty;
                return text;
            }
            if (convertView is MvxListItemView reused && reused.TemplateId == templateId)
            {
                reused.DataContext = item;
                return reused;
            }
            return CreateBindableView(item, parent, templateId);
        }

        protected virtual MvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId) =>
            new MvxListItemView(Context ?? parent?.Context, BindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
    }

    internal sealed class MvxSimpleLayoutInflaterHolder : IMvxLayoutInflaterHolder
    {
        private readonly Context _context;

        public MvxSimpleLayoutInflaterHolder(Context context) => _context = context;

        public LayoutInflater LayoutInflater => LayoutInflater.From(_context ?? global::Android.App.ActivityManagerStandIn.CurrentContext);
    }

    public class MvxListView : ListView
    {
        private ICommand _itemClick;

        public MvxListView(Context context, IAttributeSet attrs) : this(context, attrs, new MvxAdapter(context))
        {
        }

        public MvxListView(Context context, IAttributeSet attrs, IMvxAdapter adapter) : base(context, attrs)
        {
            if (adapter != null)
            {
                var templateId = MvxAttributeHelpers.ReadTemplateId(context, attrs);
                if (templateId != 0)
                    adapter.ItemTemplateId = templateId;
                Adapter = adapter;
            }
            base.ItemClick += OnItemClickRaised;
        }

        protected MvxListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public new IMvxAdapter Adapter
        {
            get => base.Adapter as IMvxAdapter;
            set
            {
                var existing = Adapter;
                if (existing != null && value != null && existing != value)
                {
                    value.ItemsSource = existing.ItemsSource;
                    value.ItemTemplateId = existing.ItemTemplateId;
                }
                base.Adapter = value;
            }
        }

        public IEnumerable ItemsSource
        {
            get => Adapter?.ItemsSource;
            set { if (Adapter != null) Adapter.ItemsSource = value; }
        }

        public new ICommand ItemClick
        {
            get => _itemClick;
            set => _itemClick = value;
        }

        private void OnItemClickRaised(object sender, ItemClickEventArgs e)
        {
            var item = Adapter?.GetRawItem(e.Position);
            if (_itemClick != null && _itemClick.CanExecute(item))
                _itemClick.Execute(item);
        }
    }

    public class MvxSpinner : Spinner
    {
        public MvxSpinner(Context context, IAttributeSet attrs) : this(context, attrs, new MvxAdapter(context))
        {
        }

        public MvxSpinner(Context context, IAttributeSet attrs, IMvxAdapter adapter) : base(context, attrs)
        {
            if (adapter != null)
            {
                var templateId = MvxAttributeHelpers.ReadTemplateId(context, attrs);
                var dropDownId = MvxAttributeHelpers.ReadDropDownTemplateId(context, attrs);
                if (templateId != 0)
                    adapter.ItemTemplateId = templateId;
                if (dropDownId != 0)
                    adapter.DropDownItemTemplateId = dropDownId;
                Adapter = adapter;
            }
            ItemSelected += OnItemSelectedRaised;
        }

        protected MvxSpinner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public new IMvxAdapter Adapter
        {
            get => base.Adapter as IMvxAdapter;
            set
            {
                var existing = Adapter;
                if (existing != null && value != null && existing != value)
                {
                    value.ItemsSource = existing.ItemsSource;
                    value.ItemTemplateId = existing.ItemTemplateId;
                    value.DropDownItemTemplateId = existing.DropDownItemTemplateId;
                }
                base.Adapter = value;
            }
        }

        public IEnumerable ItemsSource
        {
            get => Adapter?.ItemsSource;
            set
            {
                if (Adapter == null)
                    return;
                Adapter.ItemsSource = value;
                // The spinner shows its first item once it has items.
                if (value != null && Adapter.Count > 0 && SelectedItemPosition < 0)
                    SetSelection(0);
            }
        }

        public int ItemTemplateId
        {
            get => Adapter?.ItemTemplateId ?? 0;
            set { if (Adapter != null) Adapter.ItemTemplateId = value; }
        }

        public int DropDownItemTemplateId
        {
            get => Adapter?.DropDownItemTemplateId ?? 0;
            set { if (Adapter != null) Adapter.DropDownItemTemplateId = value; }
        }

        /// <summary>Run with the selected item.</summary>
        public ICommand HandleItemSelected { get; set; }

        private void OnItemSelectedRaised(object sender, ItemSelectedEventArgs e)
        {
            var item = Adapter?.GetRawItem(e.Position);
            if (HandleItemSelected != null && HandleItemSelected.CanExecute(item))
                HandleItemSelected.Execute(item);
        }
    }

    /// <summary>An auto-complete field whose suggestions are its ItemsSource; its text binds as Text.</summary>
    public class MvxAutoCompleteTextView : AutoCompleteTextView
    {
        public MvxAutoCompleteTextView(Context context, IAttributeSet attrs) : this(context, attrs, new MvxAdapter(context))
        {
        }

        public MvxAutoCompleteTextView(Context context, IAttributeSet attrs, MvxAdapter adapter) : base(context, attrs)
        {
            if (adapter != null)
            {
                var templateId = MvxAttributeHelpers.ReadTemplateId(context, attrs);
                if (templateId != 0)
                    adapter.ItemTemplateId = templateId;
            }
            Adapter = adapter;
            TextChanged += (sender, e) =>
            {
                if (!_picking && Text != _selectedObject?.ToString())
                    PartialTextChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        protected MvxAutoCompleteTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private global::Android.App.Dialog _dropDown;
        private object _selectedObject;
        private bool _picking;

        /// <summary>The text the person is typing, to look suggestions up by (not the text of a picked suggestion).</summary>
        public string PartialText => Text;

        public event EventHandler PartialTextChanged;

        /// <summary>
        /// In this stub the adapter is only kept in this property and is never handed to the
        /// AutoCompleteTextView base. MvvmCross, by contrast, sets it as the base adapter, so
        /// Android's own filtering drop-down shows the items. Here, ShowSuggestions lists the
        /// suggestions in a Dialog instead, rebuilding every row each time ItemsSource is set.
        /// </summary>
        public MvxAdapter Adapter { get; set; }

        public IEnumerable ItemsSource
        {
            get => Adapter?.ItemsSource;
            set
            {
                if (Adapter == null)
                    return;
                Adapter.ItemsSource = value;
                ShowSuggestions();
            }
        }

        public object SelectedObject
        {
            get => _selectedObject;
            set => _selectedObject = value;
        }

        public event EventHandler SelectedObjectChanged;

        /// <summary>The drop-down under the field: one row per suggestion, while there are any.</summary>
        private void ShowSuggestions()
        {
            _dropDown?.Dismiss();
            _dropDown = null;
            if (Adapter.Count == 0 || !IsShown)
                return;
            var rows = new LinearLayout(Context) { Orientation = Orientation.Vertical };
            for (var i = 0; i < Adapter.Count; i++)
            {
                var item = Adapter.GetRawItem(i);
                var row = Adapter.GetView(i, null, rows);
                row.Click += (sender, e) => Pick(item);
                rows.AddView(row);
            }
            _dropDown = new global::Android.App.Dialog(Context);
            _dropDown.SetContentView(rows);
            _dropDown.Show();
        }

        /// <summary>A tapped suggestion: the drop-down closes, the field shows the item's text and it becomes SelectedObject.</summary>
        private void Pick(object item)
        {
            _dropDown?.Dismiss();
            _dropDown = null;
            _picking = true;
            SetText(item?.ToString() ?? string.Empty, false);
            _picking = false;
            _selectedObject = item;
            SelectedObjectChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Groups (ItemsSource items) each holding their child items (the group's own enumerable).</summary>
    public class MvxExpandableListAdapter : MvxAdapter, IExpandableListAdapter
    {
        public MvxExpandableListAdapter(Context context) : base(context)
        {
        }

        public MvxExpandableListAdapter(Context context, IMvxAndroidBindingContext bindingContext) : base(context, bindingContext)
        {
        }

        protected MvxExpandableListAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int GroupTemplateId { get; set; }

        public virtual int GroupCount => Count;

        public virtual int GetChildrenCount(int groupPosition) =>
            GetRawItem(groupPosition) is IEnumerable children && !(children is string) ? children.Cast<object>().Count() : 0;

        public virtual object GetRawItem(int groupPosition, int childPosition) =>
            GetRawItem(groupPosition) is IEnumerable children && !(children is string) ? children.Cast<object>().ElementAtOrDefault(childPosition) : null;

        public virtual Java.Lang.Object GetGroup(int groupPosition) => GetItem(groupPosition);

        public virtual Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            var item = GetRawItem(groupPosition, childPosition);
            return item as Java.Lang.Object ?? new MvxJavaContainer(item);
        }

        public virtual long GetGroupId(int groupPosition) => groupPosition;

        public virtual long GetChildId(int groupPosition, int childPosition) => ((long)groupPosition << 32) | (uint)childPosition;

        public virtual View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent) =>
            GetView(groupPosition, convertView, parent, GroupTemplateId);

        public virtual View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var item = GetRawItem(groupPosition, childPosition);
            if (ItemTemplateId == 0)
            {
                var text = convertView as TextView ?? new TextView(Context ?? parent?.Context);
                text.Text = item?.ToString() ?? string.Empty;
                return text;
            }
            return CreateBindableView(item, parent, ItemTemplateId);
        }

        public virtual bool IsChildSelectable(int groupPosition, int childPosition) => true;

        bool IExpandableListAdapter.HasStableIds => HasStableIds;
    }

    public class MvxExpandableListView : ExpandableListView
    {
        private ICommand _itemClick;

        public MvxExpandableListView(Context context, IAttributeSet attrs) : this(context, attrs, new MvxExpandableListAdapter(context))
        {
        }

        public MvxExpandableListView(Context context, IAttributeSet attrs, MvxExpandableListAdapter adapter) : base(context, attrs)
        {
            if (adapter != null)
            {
                var itemTemplate = MvxAttributeHelpers.ReadTemplateId(context, attrs);
                var groupTemplate = MvxAttributeHelpers.ReadGroupTemplateId(context, attrs);
                if (itemTemplate != 0)
                    adapter.ItemTemplateId = itemTemplate;
                if (groupTemplate != 0)
                    adapter.GroupTemplateId = groupTemplate;
                SetAdapter(adapter);
            }
            base.ItemClick += OnChildClickRaised;
        }

        protected MvxExpandableListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public MvxExpandableListAdapter ThisAdapter => ExpandableListAdapter as MvxExpandableListAdapter;

        public IEnumerable ItemsSource
        {
            get => ThisAdapter?.ItemsSource;
            set { if (ThisAdapter != null) ThisAdapter.ItemsSource = value; }
        }

        /// <summary>Run with the tapped child item.</summary>
        public new ICommand ItemClick
        {
            get => _itemClick;
            set => _itemClick = value;
        }

        private void OnChildClickRaised(object sender, ItemClickEventArgs e)
        {
            var adapter = ThisAdapter;
            if (adapter == null || _itemClick == null)
                return;
            var id = e.Id;
            var item = adapter.GetRawItem((int)(id >> 32), (int)(id & 0xffffffff));
            if (_itemClick.CanExecute(item))
                _itemClick.Execute(item);
        }
    }
}
