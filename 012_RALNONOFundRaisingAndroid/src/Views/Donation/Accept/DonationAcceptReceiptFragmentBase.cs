/*
 * Base for receipt-entry fragments. It adds a helper that, only when asked, focuses an entry and
 * forces the soft keyboard open.
 */
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
    public abstract class DonationAcceptReceiptFragmentBase<TViewModel> : FragmentEntriesBase<TViewModel> where TViewModel : class, IViewModelBase
    {
        protected void FocusFirstEditText(EditText entry, bool requestFocus = false)
        {
            if (!requestFocus)
            {
                return;
            }

            entry.RequestFocus();
            var imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
            // The forced show makes the keyboard appear even though the user has not tapped the
            // field.
            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
        }
    }
}
