/*
 * Holds the registration-fee payment choice, starting at None. Every change publishes a
 * PaymentTypeChanged message. Any choice other than None also navigates to the view model mapped
 * from that enum value, passing a PaymentTypeParameter built with true.
 */
using RALNONO.FundRaising.Enums;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using RALNONO.FundRaising.Messages;
using RALNONO.FundRaising.ViewModels.ParameterTypes;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    public class RegistrationFeePaymentTypes : SelectedEnum<RegistrationFeePaymentType>
    {
        private readonly IMvxNavigationService _navService;
        private readonly IMvxMessenger _messenger;

        public RegistrationFeePaymentTypes(IMvxNavigationService navService, IMvxMessenger messenger)
        {
            _navService = navService;
            _messenger = messenger;
            Selected = RegistrationFeePaymentType.None;
        }

        protected override RegistrationFeePaymentType? ToRemove => RegistrationFeePaymentType.None;

        protected override void OnChanged()
        {
            _messenger.Publish(new PaymentTypeChanged(this, Selected));
            if(Selected != RegistrationFeePaymentType.None)
                _navService.Navigate<IParameter, IReturnType>(Selected.GetViewModelFromEnum(), new PaymentTypeParameter(true));
        }
    }
}
