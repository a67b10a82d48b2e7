/*
 * Auto-complete text view that takes its hint colour from the theme helper and exposes a bindable
 * HintFix property that resets the hint on every assignment.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using MvvmCross;
using MvvmCross.Platforms.Android.Binding.Views;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Theme;

namespace RALNONO.FundRaising.Android.Controls
{
    [global::Android.Runtime.Register("mvvmcross.binding.droid.views.MvxAutoCompleteTextViewEx")]
    public class MvxAutoCompleteTextViewEx : MvxAutoCompleteTextView
    {
        public MvxAutoCompleteTextViewEx(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; the hint colour is applied here as
        /// well.
        /// </summary>
        protected MvxAutoCompleteTextViewEx(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Initialize();
        }

        private void Initialize()
        {
            // IThemeHelper must be registered in the IoC container before this view is inflated.
            SetHintTextColor(Mvx.IoCProvider.Resolve<IThemeHelper>().LightGreyColor.ToNative());
        }

        public string HintFix
        {
            get => Hint;
            set
            {
                // Setting null first means every assignment goes through two hint changes, even
                // when the new value equals the current one.
                Hint = null;
                Hint = value;
            }
        }
    }
}
