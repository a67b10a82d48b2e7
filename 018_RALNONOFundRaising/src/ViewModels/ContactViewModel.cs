/*
 * Child view model for entering contact details, combining a phone entry with a mailing-address
 * view model. The phone part is created in the constructor and added to ChildValidations. The
 * address part is opened by navigation the first time the view appears. The DidNavigate handler
 * then captures the resulting ReceiptViaMailViewModel as Address and adds it to ChildValidations.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.ParameterTypes;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation(null, IsChild = true)]
    public class ContactViewModel : ParentViewModelBase
    {
        /// <summary>
        /// Set after the first appearance, so the address navigation happens only once per
        /// instance.
        /// </summary>
        private bool _appeared;
        public override List<IValidation> ChildValidations { get; } = new List<IValidation>();

        public ContactViewModel()
        {
            Phone = this.AddToEntries<PhoneViewModel>(nameof(Phone));
            ChildValidations.Add(Phone);
        }

        public PhoneViewModel    Phone   { get; set; }
        public ReceiptViaMailViewModel Address { get; set; }

        /// <summary>
        /// Passes only when both the base validation and the address view model report no errors.
        /// </summary>
        public override bool NoValidationErrors => base.NoValidationErrors &&
                                                   Address.NoValidationErrors;

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Hooked while the view is visible and unhooked in ViewDisappeared, so Address is
            // captured only from navigations started while this view is shown.
            NavService.DidNavigate += NavService_AfterNavigate;

            if (!_appeared)
            {
                ShowAddress();
                _appeared = true;
            }
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            NavService.DidNavigate -= NavService_AfterNavigate;
        }

        public void ShowAddress()
        {
            // Passing false for addressOptional makes the address required. Focus is not
            // requested.
            NavService.Navigate<ReceiptViaMailViewModel, IParameter>(new ReceiptViaMailParameter(false));
        }

        private void NavService_AfterNavigate(object sender, MvvmCross.Navigation.EventArguments.IMvxNavigateEventArgs e)
        {
            // Every navigation while hooked is checked, but only a ReceiptViaMailViewModel
            // destination is kept.
            if (e.ViewModel is ReceiptViaMailViewModel viewModel)
            {
                Address = viewModel;
                ChildValidations.Add(Address);
            }
        }
    }
}
