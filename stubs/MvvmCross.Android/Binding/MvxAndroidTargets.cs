// Stand-in for MvvmCross's Android target bindings and their registration
// (MvvmCross.Platforms.Android.Binding.Target: MvxAndroidTargetBinding<TTarget, TValue>, the TextView Text,
// View Click, CompoundButton Checked, ImageView Bitmap, spinner / list view SelectedItem and auto-complete
// SelectedObject and PartialText bindings; the default binding names; MvxAttributeHelpers): what a binding writes into a view,
// and the view changes (typing, checking, selecting) it reports back. Other names are view properties written by
// reflection.
using System;
using System.Windows.Input;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Platforms.Android.Binding.Target;
using MvvmCross.Platforms.Android.Binding.Views;

namespace MvvmCross.Platforms.Android.Binding.Target
{
    /// <summary>A target binding on an Android view; SetValueImpl runs on the main thread.</summary>
    public abstract class MvxAndroidTargetBinding<TTarget, TValue> : MvxTargetBinding<TTarget, TValue> where TTarget : class
    {
        protected MvxAndroidTargetBinding(TTarget target) : base(target)
        {
        }
    }

    /// <summary>"Text" of a TextView: two-way for edit fields (typing updates the source).</summary>
    public class MvxTextViewTextTargetBinding : MvxTargetBinding
    {
        private bool _subscribed;

        public MvxTextViewTextTargetBinding(TextView target) : base(target)
        {
        }

        private TextView View => Target as TextView;

        public override Type TargetValueType => typeof(string);

        public override MvxBindingMode DefaultMode => Target is EditText ? MvxBindingMode.TwoWay : MvxBindingMode.OneWay;

        public override void SetValue(object value)
        {
            var view = View;
            if (view == null)
                return;
            if (value is Java.Lang.ICharSequence sequence)
            {
                view.TextFormatted = sequence;
                return;
            }
            var text = value == null ? string.Empty : Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            if ((view.Text ?? string.Empty) != text)
                view.Text = text;
        }

        public override void SubscribeToEvents()
        {
            var view = View;
            if (view == null || _subscribed)
                return;
            view.AfterTextChanged += OnAfterTextChanged;
            _subscribed = true;
        }

        private void OnAfterTextChanged(object sender, global::Android.Text.AfterTextChangedEventArgs e) => FireValueChanged(View?.Text);

        protected override void Dispose(bool isDisposing)
        {
            if (_subscribed && View is TextView view)
                view.AfterTextChanged -= OnAfterTextChanged;
            _subscribed = false;
            base.Dispose(isDisposing);
        }
    }

    /// <summary>"Click" of a view: a click runs the bound command; the view is enabled while the command can run.</summary>
    public class MvxViewClickBinding : MvxTargetBinding
    {
        private ICommand _command;
        private bool _subscribed;

        public MvxViewClickBinding(View target) : base(target)
        {
            target.Click += OnClick;
            _subscribed = true;
        }

        private View View => Target as View;

        public override Type TargetValueType => typeof(ICommand);

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        public override void SetValue(object value)
        {
            if (_command != null)
                _command.CanExecuteChanged -= OnCanExecuteChanged;
            _command = value as ICommand;
            if (_command != null)
                _command.CanExecuteChanged += OnCanExecuteChanged;
            RefreshEnabled();
        }

        private void OnCanExecuteChanged(object sender, EventArgs e) =>
            MvvmCross.Base.MvxMainThreadAsyncDispatcher.Current.ExecuteOnMainThreadAsync(RefreshEnabled);

        private void RefreshEnabled()
        {
            var view = View;
            if (view != null)
                view.Enabled = _command != null && _command.CanExecute(null);
        }

        private void OnClick(object sender, EventArgs e)
        {
            var command = _command;
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }

        protected override void Dispose(bool isDisposing)
        {
            if (_subscribed && View is View view)
                view.Click -= OnClick;
            _subscribed = false;
            if (_command != null)
                _command.CanExecuteChanged -= OnCanExecuteChanged;
            _command = null;
            base.Dispose(isDisposing);
        }
    }

    /// <summary>"Checked" of a check box, switch or radio button: two-way.</summary>
    public class MvxCompoundButtonCheckedTargetBinding : MvxTargetBinding
    {
        private bool _subscribed;

        public MvxCompoundButtonCheckedTargetBinding(CompoundButton target) : base(target)
        {
        }

        private CompoundButton View => Target as CompoundButton;

        public override Type TargetValueType => typeof(bool);

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        public override void SetValue(object value)
        {
            var view = View;
            if (view != null)
                view.Checked = value is bool b && b;
        }

        public override void SubscribeToEvents()
        {
            var view = View;
            if (view == null || _subscribed)
                return;
            view.CheckedChange += OnCheckedChange;
            _subscribed = true;
        }

        private void OnCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e) => FireValueChanged(e.IsChecked);

        protected override void Dispose(bool isDisposing)
        {
            if (_subscribed && View is CompoundButton view)
                view.CheckedChange -= OnCheckedChange;
            _subscribed = false;
            base.Dispose(isDisposing);
        }
    }

    /// <summary>"Bitmap" of an ImageView.</summary>
    public class MvxImageViewBitmapTargetBinding : MvxAndroidTargetBinding<ImageView, Bitmap>
    {
        public MvxImageViewBitmapTargetBinding(ImageView target) : base(target)
        {
        }

        protected override void SetValueImpl(ImageView target, Bitmap value) => target.SetImageBitmap(value);
    }

    /// <summary>"SelectedItem" of an MvxSpinner: two-way; the item (not its position) is the value.</summary>
    public class MvxSpinnerSelectedItemBinding : MvxTargetBinding
    {
        private bool _subscribed;

        public MvxSpinnerSelectedItemBinding(MvxSpinner target) : base(target)
        {
        }

        private MvxSpinner View => Target as MvxSpinner;

        public override Type TargetValueType => typeof(object);

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        public override void SetValue(object value)
        {
            var view = View;
            if (view == null)
                return;
            var position = view.Adapter is MvxAdapter adapter ? adapter.GetPosition(value) : -1;
            if (position >= 0 && position != view.SelectedItemPosition)
                view.SetSelection(position);
        }

        public override void SubscribeToEvents()
        {
            var view = View;
            if (view == null || _subscribed)
                return;
            view.ItemSelected += OnItemSelected;
            _subscribed = true;
        }

        private void OnItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (View?.Adapter is MvxAdapter adapter)
                FireValueChanged(adapter.GetRawItem(e.Position));
        }

        protected override void Dispose(bool isDisposing)
        {
            if (_subscribed && View is MvxSpinner view)
                view.ItemSelected -= OnItemSelected;
            _subscribed = false;
            base.Dispose(isDisposing);
        }
    }

    /// <summary>"SelectedItem" of an MvxListView: two-way; the item of a tapped row becomes the value.</summary>
    public class MvxListViewSelectedItemBinding : MvxTargetBinding
    {
        private bool _subscribed;

        public MvxListViewSelectedItemBinding(MvxListView target) : base(target)
        {
        }

        private MvxListView View => Target as MvxListView;

        public override Type TargetValueType => typeof(object);

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        public override void SetValue(object value)
        {
            var view = View;
            var position = view?.Adapter is MvxAdapter adapter ? adapter.GetPosition(value) : -1;
            if (position >= 0 && position != view.SelectedItemPosition)
                view.SetSelection(position);
        }

        public override void SubscribeToEvents()
        {
            var view = View;
            if (view == null || _subscribed)
                return;
            ((AdapterView)view).ItemClick += OnItemClick;
            _subscribed = true;
        }

        private void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (View?.Adapter is MvxAdapter adapter)
                FireValueChanged(adapter.GetRawItem(e.Position));
        }

        protected override void Dispose(bool isDisposing)
        {
            if (_subscribed && View is MvxListView view)
                ((AdapterView)view).ItemClick -= OnItemClick;
            _subscribed = false;
            base.Dispose(isDisposing);
        }
    }

    /// <summary>"SelectedObject" of an MvxAutoCompleteTextView: two-way; the suggestion the person picks becomes the value.</summary>
    public class MvxAutoCompleteTextViewSelectedObjectBinding : MvxTargetBinding
    {
        private bool _subscribed;

        public MvxAutoCompleteTextViewSelectedObjectBinding(MvxAutoCompleteTextView target) : base(target)
        {
        }

        private MvxAutoCompleteTextView View => Target as MvxAutoCompleteTextView;

        public override Type TargetValueType => typeof(object);

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        public override void SetValue(object value)
        {
            if (View != null)
                View.SelectedObject = value;
        }

        public override void SubscribeToEvents()
        {
            var view = View;
            if (view == null || _subscribed)
                return;
            view.SelectedObjectChanged += OnSelectedObjectChanged;
            _subscribed = true;
        }

        private void OnSelectedObjectChanged(object sender, EventArgs e) => FireValueChanged(View?.SelectedObject);

        protected override void Dispose(bool isDisposing)
        {
            if (_subscribed && View is MvxAutoCompleteTextView view)
                view.SelectedObjectChanged -= OnSelectedObjectChanged;
            _subscribed = false;
            base.Dispose(isDisposing);
        }
    }

    /// <summary>"PartialText" of an MvxAutoCompleteTextView: one way to the source; what the person types.</summary>
    public class MvxAutoCompleteTextViewPartialTextBinding : MvxTargetBinding
    {
        private bool _subscribed;

        public MvxAutoCompleteTextViewPartialTextBinding(MvxAutoCompleteTextView target) : base(target)
        {
        }

        private MvxAutoCompleteTextView View => Target as MvxAutoCompleteTextView;

        public override Type TargetValueType => typeof(string);

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWayToSource;

        public override void SetValue(object value)
        {
        }

        public override void SubscribeToEvents()
        {
            var view = View;
            if (view == null || _subscribed)
                return;
            view.PartialTextChanged += OnPartialTextChanged;
            _subscribed = true;
        }

        private void OnPartialTextChanged(object sender, EventArgs e) => FireValueChanged(View?.PartialText);

        protected override void Dispose(bool isDisposing)
        {
            if (_subscribed && View is MvxAutoCompleteTextView view)
                view.PartialTextChanged -= OnPartialTextChanged;
            _subscribed = false;
            base.Dispose(isDisposing);
        }
    }
}

namespace MvvmCross.Platforms.Android.Binding
{
    /// <summary>What MvxAndroidSetup registers by default: the target bindings above and each view type's default binding name.</summary>
    public static class MvxAndroidBindingDefaults
    {
        /// <summary>
        /// This stub registers only these eight target bindings. MvvmCross registers many more,
        /// such as Visible and Hidden on View.
        /// </summary>
        public static void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            registry.RegisterCustomBindingFactory<TextView>("Text", view => new MvxTextViewTextTargetBinding(view));
            registry.RegisterCustomBindingFactory<View>("Click", view => new MvxViewClickBinding(view));
            registry.RegisterCustomBindingFactory<CompoundButton>("Checked", view => new MvxCompoundButtonCheckedTargetBinding(view));
            registry.RegisterCustomBindingFactory<ImageView>("Bitmap", view => new MvxImageViewBitmapTargetBinding(view));
            registry.RegisterCustomBindingFactory<MvxSpinner>("SelectedItem", view => new MvxSpinnerSelectedItemBinding(view));
            registry.RegisterCustomBindingFactory<MvxListView>("SelectedItem", view => new MvxListViewSelectedItemBinding(view));
            registry.RegisterCustomBindingFactory<MvxAutoCompleteTextView>("SelectedObject", view => new MvxAutoCompleteTextViewSelectedObjectBinding(view));
            registry.RegisterCustomBindingFactory<MvxAutoCompleteTextView>("PartialText", view => new MvxAutoCompleteTextViewPartialTextBinding(view));
        }

        /// <summary>
        /// This stub gives default binding names to just these nine view types, unlike MvvmCross,
        /// which registers defaults for more.
        /// </summary>
        public static void FillBindingNames(IMvxBindingNameRegistry registry)
        {
            registry.AddOrOverwrite(typeof(TextView), "Text");
            registry.AddOrOverwrite(typeof(Button), "Click");
            registry.AddOrOverwrite(typeof(CompoundButton), "Checked");
            registry.AddOrOverwrite(typeof(ImageView), "Bitmap");
            registry.AddOrOverwrite(typeof(MvxListView), "ItemsSource");
            registry.AddOrOverwrite(typeof(MvxSpinner), "ItemsSource");
            registry.AddOrOverwrite(typeof(MvxExpandableListView), "ItemsSource");
            registry.AddOrOverwrite(typeof(MvxAutoCompleteTextView), "Text");
            registry.AddOrOverwrite(typeof(MvvmCross.DroidX.RecyclerView.MvxRecyclerView), "ItemsSource");
        }
    }
}

namespace MvvmCross.Platforms.Android.Binding.Views
{
    /// <summary>Reads the Mvx item template attributes of a layout element.</summary>
    public static class MvxAttributeHelpers
    {
        public static int ReadTemplateId(Context context, IAttributeSet attrs) => ReadAttributeId(attrs, "MvxItemTemplate");

        public static int ReadDropDownTemplateId(Context context, IAttributeSet attrs) => ReadAttributeId(attrs, "MvxDropDownItemTemplate");

        public static int ReadGroupTemplateId(Context context, IAttributeSet attrs) => ReadAttributeId(attrs, "MvxGroupItemTemplate");

        /// <summary>
        /// The context passed to the three readers is ignored, and the attribute is read as raw
        /// text. MvvmCross reads these attributes through the context's styled attributes. Both
        /// give 0 when the attribute is absent.
        /// </summary>
        private static int ReadAttributeId(IAttributeSet attrs, string name)
        {
            if (attrs is LayoutAttributeSet set && set.GetRaw(name) != null)
                return global::Android.Content.Res.ResourceTables.ResolveReference(set.GetRaw(name));
            return 0;
        }
    }
}
