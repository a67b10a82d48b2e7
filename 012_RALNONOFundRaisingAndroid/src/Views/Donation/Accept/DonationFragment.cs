/*
 * Runs the donation entry screen in the tabbed home content frame and ties its native views to
 * DonationViewModel. OnCreateView caches the divider, the info labels and the receipt checkboxes,
 * then Bind sets up the amount and donor name entries and adds LINQ bindings that restyle labels
 * and checkboxes when view-model flags change. A global layout handler hides the donor email group
 * for pay-by-request payments, and a PropertyChanged handler copies the payment details into the
 * divider. Both handlers are attached in OnCreateView and detached in OnDestroyView, so the cached
 * view fields are only meaningful between those two calls.
 */
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using FFImageLoading.Extensions;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.ViewModels;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reactive.Linq;
using AndroidX.Core.Graphics;
using AndroidX.Fragment.App;
using static Android.Views.View;
using Android.Graphics;
using Android.Text.Style;
using Android.Text;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
	[MvxFragmentPresentation(typeof(TabbedHomeViewModel), Resource.Id.layoutHomeContentFrame, true, popBackStackImmediateFlag: MvxPopBackStack.Inclusive)]
	public class DonationFragment : FragmentEntriesBase<DonationViewModel>
	{
		private const string FragmentTagCheck = "Check";
		private EditText _amountEntry;
		private DividerView _divider;
		private TextView _lblInfoMinDonationMailedReceipt, _lblInfoReceiptRequired;
		private CheckBox _emailCheckbox, _mailCheckbox;
		protected override int Layout => Resource.Layout.fragment_donation_accept;
		protected override bool BottomBarHidden => true;
		/// <summary>
		/// Read through ViewModel on every access, so it can only be used once the view model is
		/// set.
		/// </summary>
		RALNONO.FundRaising.Theme.IThemeHelper ThemeHelper => ViewModel.ThemeHelper;
		protected override bool ShouldSetNextAndDoneOnEntries => true;
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = base.OnCreateView(inflater, container, savedInstanceState);
			_divider = view.FindViewById<DividerView>(Resource.Id.dividerPaymentDetails);
			_lblInfoMinDonationMailedReceipt = view.FindViewById<TextView>(Resource.Id.lblInfoMinDonationMailedReceipt);
			_lblInfoReceiptRequired = view.FindViewById<TextView>(Resource.Id.lblInfoReceiptRequired);
			_emailCheckbox = view.FindViewById<CheckBox>(Resource.Id.chbEmail);
			_mailCheckbox = view.FindViewById<CheckBox>(Resource.Id.chbMail);


			// Fires on every layout pass rather than once, so if PayBy switches to pay-by-request
			// later, the email group is hidden at the next layout.
			view.ViewTreeObserver.GlobalLayout += OnGlobalLayout;
#pragma warning disable IDE0053 // Expression body could be used since there is more code but the expression body wouldn't look good.
			// Bind's callbacks use the label and checkbox fields found above, so it has to run
			// after those lookups.
			Bind(view);
#pragma warning restore IDE0053 // Use expression body for methods
			ViewModel.PropertyChanged += ViewModel_PropertyChanged;
			
			return view;
		}
		public override void OnDestroyView()
		{
			base.OnDestroyView();
			// Detaching both handlers keeps later view-model changes and layout passes from
			// touching views of a destroyed layout.
			ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
			View.ViewTreeObserver.GlobalLayout -= OnGlobalLayout;
		}
		/// <summary>
		/// Does nothing when PayBy is null, the type is anything other than pay-by-request, or the
		/// view or group is not found. Otherwise it hides the email group and marks the donor email
		/// entry optional, and it repeats both steps on every call.
		/// </summary>
		private void RemoveDonorEmailFieldIfNeeded()
		{
			if (ViewModel.PayBy?.PaymentRequestType == PaymentRequestType.PayByRequest)
			{
				var emailEntryGroup = View?.FindViewById(Resource.Id.groupDonorEmailEntry);
				if (emailEntryGroup != null)
				{
					emailEntryGroup.Visibility = ViewStates.Gone;
					ViewModel.SelectedDonor.Donor.Email.EntryOptional = true;
				}
			}
		}
		private void Bind(View view)
		{
			// The amount entry keeps its caret at the end after each edit, and it turns on live
			// validation the first time it takes focus.
			_amountEntry = FindEntry(view, Resource.Id.edtDonationAmount);
			_amountEntry.TextChanged += MoveCursorToEndOnTextChanged;
			_amountEntry.FocusChange += AmountEntryFocusChange;
			SetupAmount();
			
			var vm = ViewModel.SelectedDonor.Donor;
			// Each name field reads its own apostrophe setting from the donor entry.
			CapitalizeWords(Resource.Id.edtDonorFirstName, view, vm.FirstName.AllowApostrophe);
			CapitalizeWords(Resource.Id.edtDonorLastName, view, vm.LastName.AllowApostrophe);

			// When the error flag is true, the receipt-required label turns error-coloured and
			// bold and the checkboxes switch to error tints. When it is false, the label is black
			// and regular.
			this.AddLinqBinding(ViewModel, vm => (bool)vm.ShowReceiptRequiredError, (show) =>
			{
				SetCheckBoxColors(show);
				var showColor = show ? ThemeHelper.ErrorTextColor.ToNative() : ThemeHelper.BlackColor.ToNative();
				_lblInfoReceiptRequired.SetTextColor(showColor);
				_lblInfoReceiptRequired.Typeface = (show ? ThemeHelper.BoldFont : ThemeHelper.RegularFont).ToTypeface();
			});
			// Only the weight changes here: the label stays black whether or not it is
			// highlighted.
			this.AddLinqBinding(ViewModel, vm => (bool)vm.HighlightInfoMinDonationMailedReceipt, (highlight) =>
			{
				_lblInfoMinDonationMailedReceipt.SetTextColor(ThemeHelper.BlackColor.ToNative());
				_lblInfoMinDonationMailedReceipt.Typeface = (highlight ? ThemeHelper.BoldFont : ThemeHelper.RegularFont).ToTypeface();
			});
			// The new value is ignored, so any change of MailSelected hides the keyboard as long
			// as the view exists.
			this.AddLinqBinding(ViewModel, vm => (bool)vm.MailSelected, (mailSelected) =>
			{
				if (View != null)
					HideKeyboard();
			});
			// Styles the highlighted part of the description with the theme's BackgroundColor as
			// its text colour and a bold typeface. For "Minimum match is $25" with "$25"
			// highlighted, startIndex is 17 and endIndex is 20.
			this.AddLinqBinding(ViewModel.EmployerMatchingCompany, vm => (string)vm.MinMatchingAmountDescription, (descr) =>
			{
				var lblMinMatch = View?.FindViewById<TextView>(Resource.Id.textViewMinMatchAmtDescription);
				if (lblMinMatch == null)
					return;
				var toHighlight = ViewModel.EmployerMatchingCompany.HighlightedPartOfMinMatchingAmountDescription;
				var startIndex = descr.IndexOf(toHighlight);
				if (startIndex >= 0)
				{
					var endIndex = startIndex + toHighlight.Length;
					var backgroundColorSpan = ThemeHelper.BackgroundColor.ToNative();
					var fontSpan = ThemeHelper.BoldFont.ToTypeface();

					var stx = new SpannableString(descr);
					// ExclusiveExclusive keeps text typed at either edge from joining the styled
					// range.
					stx.SetSpan(new ForegroundColorSpan(backgroundColorSpan), startIndex, endIndex, SpanTypes.ExclusiveExclusive);
					stx.SetSpan(new TypefaceSpan(fontSpan), startIndex, endIndex, SpanTypes.ExclusiveExclusive);
					lblMinMatch.SetText(stx, TextView.BufferType.Spannable);
				}
				else
				{
					lblMinMatch.Text = descr;
				}
			});
		}
		private void OnGlobalLayout(object sender, EventArgs ev)
		{
			RemoveDonorEmailFieldIfNeeded();
		}
		/// <summary>
		/// Builds one tint list for both checkboxes and one text colour list for their labels.
		/// Disabled entries use alpha 102 of 255, which is 40% opacity.
		/// </summary>
		void SetCheckBoxColors(bool showError)
		{
			var errorColor = ThemeHelper.ErrorTextColor.ToNative();
			var backgroundColor = ThemeHelper.BackgroundColor.ToNative();
			var blackColor = ThemeHelper.BlackColor.ToNative();
			var alphaComponent = 102;
			
			// ColorStateList uses the first row that matches the view's state, so this order
			// decides the result: enabled and checked, then enabled and unchecked, then disabled.
			var checkedStates = new int[][] {
				new int[] { global::Android.Resource.Attribute.StateEnabled, global::Android.Resource.Attribute.StateChecked },
				new int[] { global::Android.Resource.Attribute.StateEnabled, -global::Android.Resource.Attribute.StateChecked },
				new int[] { -global::Android.Resource.Attribute.StateEnabled }
			};

			// Colours line up with the state rows above: the checked colour, the unchecked colour,
			// then faded pinkish gray for disabled.
			var checkBoxColors = new[] { showError ? errorColor : backgroundColor, showError ? errorColor : ThemeHelper.PinkishGrayColor.ToNative(), ColorUtils.SetAlphaComponent(ThemeHelper.PinkishGrayColor.ToNative(), alphaComponent) };

			var checkboxForegroundColor = new global::Android.Content.Res.ColorStateList(checkedStates, checkBoxColors);
			
			var labelStates = new int[][] {
				new int[] { global::Android.Resource.Attribute.StateEnabled},
				new int[] { -global::Android.Resource.Attribute.StateEnabled }
			};
			var labelColors = new[] { showError ? errorColor : blackColor, ColorUtils.SetAlphaComponent(blackColor, alphaComponent) };

			var labelForegroundColor = new global::Android.Content.Res.ColorStateList(labelStates, labelColors);

			_emailCheckbox.ButtonTintList = checkboxForegroundColor;
			_emailCheckbox.SetTextColor(labelForegroundColor);
			_mailCheckbox.ButtonTintList = checkboxForegroundColor;
			_mailCheckbox.SetTextColor(labelForegroundColor);
		}
		/// <summary>
		/// Live validation is turned on at first focus and is never turned off here.
		/// </summary>
		void AmountEntryFocusChange(object sender, View.FocusChangeEventArgs e)
		{
			if (e.HasFocus)
				ViewModel.Amount.IsLiveValidation = true;
		}
		/// <summary>
		/// If the sender is not an EditText, nothing happens.
		/// </summary>
		void MoveCursorToEndOnTextChanged(object sender, global::Android.Text.TextChangedEventArgs e)
		{
			var editText = sender as EditText;
			editText?.SetSelection(editText.Text.Length);
		}

		/// <summary>
		/// SetFilters replaces any filters the field already had with the single name filter.
		/// </summary>
		void CapitalizeWords(int id, View view, bool alloApostrophe = false)
		{
			var contactEditText = (TextView)FindEntry(view, id);
			contactEditText.InputType = global::Android.Text.InputTypes.ClassText | global::Android.Text.InputTypes.TextFlagCapWords;
			contactEditText.SetFilters(new global::Android.Text.IInputFilter[] { new NameCharactersInputFilter(){ AllowApostrophe = alloApostrophe}});
		}
		void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only PayBy changes are handled. A null PayBy passes null to the divider text.
			if (e.IsPropNamed(nameof(ViewModel.PayBy)))
			{
				_divider.Text = ViewModel.PayBy?.PaymentDetails;
			}
		}
		public override bool PreventScreenshots => true;
		void SetupAmount()
		{
			// Number class with the decimal flag, so the keyboard offers digits and a decimal
			// point.
			_amountEntry.InputType = global::Android.Text.InputTypes.ClassNumber | global::Android.Text.InputTypes.NumberFlagDecimal;
		}
	}
}
