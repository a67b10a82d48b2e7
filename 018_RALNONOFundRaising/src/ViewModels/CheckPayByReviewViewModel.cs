/*
 * Pay-by review data for checks, adding masked account and routing numbers.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public class CheckPayByReviewViewModel : PayByReviewViewModel
    {
        public string MaskedAccountNumber { get; set; }
        public string MaskedRoutingNumber { get; set; }
    }
}
