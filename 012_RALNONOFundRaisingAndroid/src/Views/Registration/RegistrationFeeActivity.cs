/*
 * Registration fee screen with team size and kickstart amount entries and screenshots blocked.
 * OnCreate lays out the payment-type radio buttons, then sets up the kickstart entry and, through
 * a main-thread messenger subscription, sets it up again on each payment type change.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.Core.Widget;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Messages;
using Android.Text;
using Android.Views;
using Android.Widget;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RALNONO.FundRaising.Android.Views.Registration
{
    [Activity(Label = "Registration Fee", MainLauncher = false, Theme = "@style/Theme.RALNONO.ActionBar.General", WindowSoftInputMode = SoftInput.AdjustPan, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class RegistrationFeeActivity : RegistrationActivityEntriesBase<EventRegistrationFeeViewModel>
    {
        EditText _kickstartEntry;
        /// <summary>
        /// Held in a field because the MvvmCross messenger keeps subscriptions through weak
        /// references by default; losing the token could end the subscription.
        /// </summary>
        MvxSubscriptionToken _keepToken;

        protected override int LayoutId => Resource.Layout.registration_fee_activity;

        public override bool PreventScreenshots => true;

        /// <summary>
        /// Null replaces the inherited command that clicks the Next button, so no done action is
        /// passed on.
        /// </summary>
        protected override IMvxCommand<int> DoneAction => null;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            ViewGroup radioGroup = FindViewById<ViewGroup>(Resource.Id.PaymentType);
            radioGroup.KludgeReLayoutRadioButtonsWithProperWidth(Orientation.Horizontal);

            SetupKickstartAmount();
            // Re-apply the numeric input type and binding of the kickstart entry whenever the payment type changes.
            _keepToken = Mvx.IoCProvider.Resolve<IMvxMessenger>().SubscribeOnMainThread<PaymentTypeChanged>(SetupKickstartAmount);
        }

        private void SetupKickstartAmount(PaymentTypeChanged paymentTypeChanged)
        {
            SetupKickstartAmount();
        }

        void SetupKickstartAmount()
        {
            // Looked up again on each call and given a decimal number input type, so a value such
            // as 25.50 can be typed.
            _kickstartEntry = FindEntry(Resource.Id.KickstartAmount);
            _kickstartEntry.InputType = InputTypes.ClassNumber | InputTypes.NumberFlagDecimal;

            // A fresh binding set is built on every call; applying it ties the entry's enabled
            // state to the view model's quick amount.
            var bindingSet = this.CreateBindingSet<RegistrationFeeActivity, EventRegistrationFeeViewModel>();
            bindingSet.Bind(_kickstartEntry).For(ctrl => ctrl.Enabled)
                .To(vm => vm.QuickAmount.EntryEnabled);

            bindingSet.Apply();
        }
        

        /// <summary>
        /// Team size first, then kickstart amount.
        /// </summary>
        Entrys _entries = new Entrys(Resource.Id.EventTeamSize, Resource.Id.KickstartAmount);
        protected override Entrys Entries => _entries;
        
        public override NestedScrollView ScrollView => null;
    }
}
