/*
 * A FrameLayout that hands its loading-state logic to a LoadingViewBehavior. Construction passes
 * the behaviour this layout and its XML attributes, and DataContext reads and writes go through
 * the behaviour. Attach, detach and dispose are forwarded too, each with a delegate that runs the
 * framework's base method when the behaviour invokes it.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Attributes;

namespace RALNONO.FundRaising.Android.Controls
{
    [Register("ralnono.fundraising.android.controls.LoadingFrameLayout")]
    public class LoadingFrameLayout : FrameLayout
    {
        LoadingViewBehavior _loadingViewBehavior;

        public LoadingFrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _loadingViewBehavior = new LoadingViewBehavior(this);
            _loadingViewBehavior.Init(context, attrs);
        }

        [MvxSetToNullAfterBinding]
        public new object DataContext {
            get => _loadingViewBehavior.DataContext;
            set => _loadingViewBehavior.DataContext = value;
        }

        /// <summary>
        /// base can't be called from another class, so it is passed as a method; the behaviour runs
        /// it first on attach, and on detach only after the data context is cleared.
        /// </summary>
        protected override void OnAttachedToWindow() => _loadingViewBehavior.OnAttachedToWindow(ContinueFrameworkOnAttachedToWindow);
        private void ContinueFrameworkOnAttachedToWindow() => base.OnAttachedToWindow();

        protected override void OnDetachedFromWindow() => _loadingViewBehavior.OnDetachedFromWindow(ContinueFrameworkOnDetachedFromWindow);
        private void ContinueFrameworkOnDetachedFromWindow() => base.OnDetachedFromWindow();

        protected override void Dispose(bool disposing)
        {
            // Bindings are cleared only on an explicit dispose; finalizer-driven disposal skips
            // the behaviour.
            if (disposing)
                _loadingViewBehavior.OnDispose();

            base.Dispose(disposing);
        }
    }
}
