/*
 * LinearLayout that hands its loading-state handling to a LoadingViewBehavior. It forwards its
 * binding data context, attach and detach callbacks and disposal to that behavior. The behavior is
 * created and initialised with the layout's XML attributes in the constructor, so it exists before
 * any binding sets DataContext.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace RALNONO.FundRaising.Android.Controls
{
    [Register("ralnono.fundraising.android.controls.LoadingLinearLayout")]
    public class LoadingLinearLayout : LinearLayout
    {
        private LoadingViewBehavior _loadingViewBehavior;

        public LoadingLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _loadingViewBehavior = new LoadingViewBehavior(this);
            _loadingViewBehavior.Init(context, attrs);
        }

        /// <summary>
        /// MvvmCross sets this property back to null when bindings are torn down.
        /// </summary>
        [MvvmCross.Binding.Attributes.MvxSetToNullAfterBinding]
        public object DataContext
        {
            get => _loadingViewBehavior.DataContext;
            set => _loadingViewBehavior.DataContext = value;
        }

        /// <summary>
        /// The base call is passed as a callback so the behavior decides when it runs relative to
        /// its own work; the same holds for detach.
        /// </summary>
        protected override void OnAttachedToWindow() => _loadingViewBehavior.OnAttachedToWindow(() => base.OnAttachedToWindow());

        protected override void OnDetachedFromWindow() => _loadingViewBehavior.OnDetachedFromWindow(() => base.OnDetachedFromWindow());

        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose reaches the behavior; finalizer-driven disposal skips it.
            if (disposing)
                _loadingViewBehavior.OnDispose();
            base.Dispose(disposing);
        }

    }
}
