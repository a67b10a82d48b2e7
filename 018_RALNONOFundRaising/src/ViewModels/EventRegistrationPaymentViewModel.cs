/*
 * Card-payment child view model for event registration. Each time the view appears, it hooks the
 * navigation service's WillNavigate event. On iOS only, it also calls ShowPaymentType, which
 * presets Card once per instance. While hooked, navigating to a PayByViewModel stores that view
 * model as PayBy, which the base class also passes to any Donation.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.Registration;
using Microsoft.Extensions.Logging;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation(null, IsChild = true)]
    public class EventRegistrationPaymentViewModel : EventRegistrationPaymentViewModelBase
    {
        private readonly IDeviceRepository _deviceRepo;
        /// <summary>
        /// Guards ShowPaymentType so Card is preset only on the first call. Later calls leave the
        /// current selection alone.
        /// </summary>
        private bool _appeared;

        public EventRegistrationPaymentViewModel(IDeviceRepository deviceRepo)
        {
            _deviceRepo = deviceRepo;
        }

        public override List<IValidation> ChildValidations => new List<IValidation>();

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            NavService.WillNavigate += NavService_BeforeNavigate;
            KludgeShowPaymentType();
        }

        private void KludgeShowPaymentType()
        {
            // On other platforms this does nothing, so Card is preset there only when
            // ShowPaymentType is called directly.
            if (_deviceRepo.IsIos)
                ShowPaymentType();
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            // Unhooked when the view disappears, so a hidden instance stops capturing PayBy.
            NavService.WillNavigate -= NavService_BeforeNavigate;
        }

        public void ShowPaymentType()
        {
            if (!_appeared)
            {
                PaymentType.Selected = RegistrationFeePaymentType.Card;
                _appeared = true;
            }
        }

        /// <summary>
        /// Runs for each navigation while the view is visible. Destinations other than
        /// PayByViewModel are ignored.
        /// </summary>
        private void NavService_BeforeNavigate(object sender, IMvxNavigateEventArgs e)
        {
            if (e.ViewModel is PayByViewModel viewModel)
            {
                PayBy = viewModel;
                ChildValidations.Add(PayBy);
            }
        }
    }
}
