/*
 * Installs one ShowDropdownListener instance as both the focus-change listener and the click
 * listener of an autocomplete text view, so both events reach the same object.
 */
namespace RALNONO.FundRaising.Android.Extensions
{
    using MvvmCross.Platforms.Android.Binding.Views;

    public static class TextViewExtensions {
        public static void AlwaysShowDropdown(this MvxAutoCompleteTextView tv) {
            var listener = new Views.Donation.Accept.ShowDropdownListener();
            tv.OnFocusChangeListener = listener;
            tv.SetOnClickListener(listener);
        }
    }
}
