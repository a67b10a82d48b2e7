/*
 * Opens an MvvmCross autocomplete dropdown when the view is clicked or gains focus. Losing focus,
 * or a view of another type, does nothing.
 */
using MvvmCross.Platforms.Android.Binding.Views;
using Object = Java.Lang.Object;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
    internal class ShowDropdownListener : Object, global::Android.Views.View.IOnClickListener, global::Android.Views.View.IOnFocusChangeListener
    {
        public void OnClick(global::Android.Views.View v)
        {
            ShowDropDown(v);
        }

        public void OnFocusChange(global::Android.Views.View v, bool hasFocus)
        {
            if (hasFocus)
            {
                ShowDropDown(v);
            }
        }

        private static void ShowDropDown(global::Android.Views.View v)
        {
            (v as MvxAutoCompleteTextView)?.ShowDropDown();
        }
    }
}
