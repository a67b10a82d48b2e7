/*
 * Gives a ViewGroup a loading overlay driven by MvvmCross binding. On the first attach it records
 * the group's existing children and inflates a loading template into the group. It then tints the
 * template's progress bar, message and button, and binds each recorded child's Visibility to
 * ILoadingInfo.Loaded. The data context reaches the binding context only while the view is
 * attached; while detached it is held in _cachedDataContext and applied on the next attach. Init
 * must run before any attach, because it creates the binding context that ProcessViews and
 * DataContext use.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using RALNONO.FundRaising.Android.Converters;
using RALNONO.FundRaising.Android.Helpers;
using RALNONO.FundRaising.Theme;
using RALNONO.FundRaising.ViewModels;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Binding.Attributes;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Plugin.Color.Platforms.Android;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;

namespace RALNONO.FundRaising.Android.Controls
{
    public class LoadingViewBehavior : ViewBehavior, IMvxBindingContextOwner
    {
        private Context _context;
        private int _templateId;
        private object _cachedDataContext;
        private bool _isAttachedToWindow;
        private bool _darkMode;

        /// <summary>
        /// Holding the view weakly keeps the behaviour from keeping it alive; RootView returns null
        /// once the view has been collected.
        /// </summary>
        private WeakReference<ViewGroup> _rootViewWeak;

        private ViewGroup RootView
        {
            get
            {
                _rootViewWeak.TryGetTarget(out ViewGroup result);
                return result;
            }
        }

        public LoadingViewBehavior(ViewGroup view)
        {
            _rootViewWeak = new WeakReference<ViewGroup>(view);
        }

        /// <summary>
        /// Resolved when the object is constructed, so the Mvx IoC container must be set up before
        /// any loading layout is inflated.
        /// </summary>
        private IThemeHelper _themeHelper = Mvx.IoCProvider.Resolve<IThemeHelper>();

        public override void Init(Context context, IAttributeSet attrs)
        {
            _context = context;
            var templateId = MvxAttributeHelpers.ReadTemplateId(context, attrs);
            // An XML template id of zero or less falls back to the default loading template.
            _templateId = templateId > 0 ? templateId : ResourcesHelper.LoadingFrameLayoutTemplateId;
            var styleable = context.ObtainStyledAttributes(attrs, Resource.Styleable.LoadingLayout);
            _darkMode = styleable.GetBoolean(Resource.Styleable.LoadingLayout_darkMode, false);

            // Throws when the context is not an IMvxLayoutInflaterHolder; the binding context
            // below needs it to inflate templates.
            if (!(context is IMvxLayoutInflaterHolder owner))
                throw new Exception("The owning Context for a LoadingLayout must implement LayoutInflater");

            AndroidBindingContext = new MvxAndroidBindingContext(context, owner);
        }

        protected IMvxAndroidBindingContext AndroidBindingContext { get; private set; }
        protected List<View> ContentViews { get; set; }
        protected View LoadingView { get; set; }

        public IMvxBindingContext BindingContext
        {
            get => AndroidBindingContext;
            // The binding context is created once in Init and can't be replaced; the setter always
            // throws.
            set => throw new NotImplementedException("BindingContext is readonly in the list item");
        }

        private void ProcessViews()
        {
            // The snapshot is taken before the template is inflated into RootView, so the loading
            // views are not in ContentViews and are not bound to Loaded.
            GetAllContentViews();

            LoadingView = AndroidBindingContext.BindingInflate(_templateId, RootView);

            ProgressBar progressBar = LoadingView.FindViewById<ProgressBar>(ResourcesHelper.LoadingViewProgressBarId);
            TextView messageTextView = LoadingView.FindViewById<TextView>(ResourcesHelper.LoadingViewTextViewId);
            Button noInternetButton =
                LoadingView.FindViewById<Button>(ResourcesHelper.LoadingViewNoInternetButtonId);
            
            // Dark mode makes all three views white. Otherwise the progress bar and button take
            // the theme background colour, and the message uses the black colour resource.
            if (_darkMode)
            {
                Color progressBarColor = Color.White;
                progressBar.IndeterminateTintList = ColorStateList.ValueOf(progressBarColor);
                messageTextView.SetTextColor(progressBarColor);
                noInternetButton.SetTextColor(progressBarColor);
            }
            else 
            {
                Color progressBarColor = _themeHelper.BackgroundColor.ToNativeColor();
                progressBar.IndeterminateTintList = ColorStateList.ValueOf(progressBarColor);
                messageTextView.SetTextColor(new Color(ContextCompat.GetColor(_context, ResourcesHelper.BlackColorId)));
                noInternetButton.SetTextColor(progressBarColor);
            }

            BindLoadingView();
        }

        /// <summary>
        /// Collects only direct children; nested views follow their parent's visibility.
        /// </summary>
        private void GetAllContentViews()
        {
            ContentViews = new List<View>();
            for (var i = 0; i < RootView.ChildCount; i++)
            {
                var view = RootView.GetChildAt(i);
                ContentViews.Add(view);
            }
        }

        private void BindLoadingView()
        {
            // Source type is ILoadingInfo, so the data context must expose Loaded; each content
            // view's Visibility follows it through VisibleGoneConverter.
            this.CreateBindingSet<LoadingViewBehavior, ILoadingInfo>()
                .Apply(set =>
                {
                    foreach (var contentView in ContentViews)
                        set.Bind(contentView).For(v => v.Visibility).To(li => li.Loaded)
                            .WithConversion<VisibleGoneConverter>();
                });
        }

        public override void OnAttachedToWindow(Action baseOnAttachedToWindow = null)
        {
            baseOnAttachedToWindow?.Invoke();

            // Views are processed on the first attach only, and a context cached during detachment is
            // restored only after the flag is set, so it goes through to the binding context.
            if (LoadingView == null)
                ProcessViews();
            _isAttachedToWindow = true;
            // Restores the cached context only when nothing was set since, so a value assigned
            // after attach is not overwritten.
            if (_cachedDataContext != null && DataContext == null)
                DataContext = _cachedDataContext;
        }

        public override void OnDetachedFromWindow(Action baseOnDetachedFromWindow = null)
        {
            // The flag is still true here, so assigning null reaches the binding context and
            // detaches the bindings from their source; the flag is cleared only after the
            // framework's detach runs.
            _cachedDataContext = DataContext;
            DataContext = null;
            baseOnDetachedFromWindow?.Invoke();
            _isAttachedToWindow = false;
        }

        public override void OnDispose()
        {
            // Removes the bindings and drops the cached context; LoadingView and ContentViews
            // remain as they are.
            this.ClearAllBindings();
            _cachedDataContext = null;
        }

        /// <summary>
        /// While detached, setting this only caches the value and clears any context still on the
        /// binding context. For example, a view model assigned before the first attach is stored
        /// and then applied in OnAttachedToWindow.
        /// </summary>
        [MvxSetToNullAfterBinding]
        public object DataContext
        {
            get => ((IMvxDataConsumer)AndroidBindingContext).DataContext;
            set
            {
                if (_isAttachedToWindow)
                    ((IMvxDataConsumer)AndroidBindingContext).DataContext = value;
                else
                {
                    _cachedDataContext = value;
                    if (((IMvxDataConsumer)AndroidBindingContext).DataContext != null)
                    {
                        ((IMvxDataConsumer)AndroidBindingContext).DataContext = null;
                    }
                }
            }
        }
    }
}
