/*
 * Holds the donation amount for a fundraising action as a single decimal.
 */
namespace RALNONO.FundRaising.Models
{
    public class FundraisingActionContext
    {
        public decimal DonationAmount { get; set; }
    }
}
