/*
 * Receipt-by-mail fragment that keeps the address autocomplete field and the view model's address
 * in step in both directions. Typing goes through TextWatcher, which writes the text into
 * CurrentTextHint after a pause. When the view model sets a non-empty Street1, the field is
 * rewritten with Bypass on, so that programmatic change does not post a hint update. The listeners
 * added in OnCreateView are removed in OnDestroyView.
 */
using System.ComponentModel;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using RALNONO.FundRaising.Android.Attributes;
using RALNONO.FundRaising.Android.Views.Registration;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
    /// <summary>
    /// The same content container id is used under either of two host fragments.
    /// </summary>
    [MvxFragmentPresentation(fragmentContentId: 2131362248, fragmentHostViewType: typeof(DonationFragment))]
    [MvxFragmentPresentation(fragmentContentId: 2131362248, fragmentHostViewType: typeof(ContactFragment))]
    public class DonationAcceptReceiptViaMailFragment : DonationAcceptReceiptFragmentBase<ReceiptViaMailViewModel>
    {
        private MvxAutoCompleteTextView _address;
        private TextWatcher _textWatcher;
        /// <summary>
        /// A main looper handler, so the debounced hint update runs on the UI thread.
        /// </summary>
        private readonly Handler _handler = new(Looper.MainLooper);
        protected override int Layout => 2131558515;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            _address = (MvxAutoCompleteTextView)FindEntry(view, 2131362817);
            _textWatcher = new TextWatcher(ViewModel.Address, _handler);
            _address.AddTextChangedListener(_textWatcher);
            ViewModel.Address.PropertyChanged += Address_PropertyChanged; ;
            // Shows any Street1 already present before the user starts typing.
            SetAddressStreet1();

            FocusFirstEditText(_address, ViewModel.RequestFocus);

            EditText driversLicense = FindEntry(view, 2131362814);
            EditText birthDate = FindEntry(view, 2131362816);

            // Clearing the transformation method shows these two fields as plain text, dropping
            // any transformation the layout set.
            driversLicense.TransformationMethod = null;
            birthDate.TransformationMethod = null;
            
            return view;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Detaching here stops the view model from calling back into a destroyed view.
            _address.RemoveTextChangedListener(_textWatcher);
            ViewModel.Address.PropertyChanged -= Address_PropertyChanged; ;
        }

        private void Address_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a Street1 change that has a value refreshes the field; clearing Street1 leaves
            // the typed text in place.
            if (e.PropertyName == $"{nameof(AddressViewModel.Street1)}" && !ViewModel.Address.Street1.IsNullOrEmpty())
            {
                SetAddressStreet1();
            }
        }

        private void SetAddressStreet1()
        {
            // Bypass must be on during SetText, because SetText also triggers AfterTextChanged.
            // Passing filter false keeps the dropdown from filtering on the new text, and the
            // cursor then moves to the end.
            _textWatcher.Bypass = true;
            _address.SetText(ViewModel.Address.Street1, false);
            _address.SetSelection(_address.Text.Length);
            _textWatcher.Bypass = false;
        }
    }
}
