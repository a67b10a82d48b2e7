/*
 * Review step model that adds only the destination for a confirmation link.
 */
using RALNONO.FundRaising;

namespace RALNONO.FundRaising.ViewModels
{
    public class PaypalPayByReviewViewModel : PayByReviewViewModel
    {
        public string SendConfirmationLinkTo { get; set; }
    }
}
