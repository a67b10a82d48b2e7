/*
 * Base for receipt delivery choices in a donation flow. It derives from the donation amount
 * whether receipt fields may be left blank, and tracks whether the view should request focus. It
 * turns the subclass's FilledIn state into a review, falling back to a no-receipt review when
 * nothing is filled in.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using RALNONO.FundRaising.ViewModels.Registration;
using Refit;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class ReceiptViaViewModel : ChildViewModel
    {
        protected bool ReceiptOptional { get; set; }
        private DonationViewModelBase _donationViewModel;

        public bool RequestFocus { get; private set; }

        /// <summary>
        /// RequestFocus is set only for a ReceiptViaMailParameter; any other parameter keeps the
        /// current value, and ViewDisappeared clears it.
        /// </summary>
        public override void Prepare(IParameter parameter){
            base.Prepare(parameter);
            if (parameter is ReceiptViaMailParameter receiptMailParam){
                RequestFocus = receiptMailParam.RequestFocus;
            }
        }

        /// <summary>
        /// Amounts under 250 make every entry optional: 249.99 gives optional, 250 gives required.
        /// </summary>
        public void OnDonationAmountChanged(decimal amount){
            ReceiptOptional = amount < 250;
            foreach (var entry in Entries){
                entry.EntryOptional = ReceiptOptional;
            }
        }

        public override void ViewDisappeared(){
            base.ViewDisappeared();
            RequestFocus = false;
        }

        public abstract bool FilledIn { get; }
        public abstract ReceiptViaReview Review { get; }

        public DonationViewModelBase DonationViewModel{
            get{ return _donationViewModel; }
            set{
                _donationViewModel = value;
                // Setting the donation model also makes it this model's Parent.
                Parent = value;
            }
        }

        public bool DoNotReceipt => !FilledIn;

        public ReceiptViaReview GetReview(){
            if (FilledIn == false){
                return new ReceiptViaNoneReview();
            }

            return Review;
        }

        public abstract void Set(string value);
        public abstract void Update(Constituent donor);
    }
}
