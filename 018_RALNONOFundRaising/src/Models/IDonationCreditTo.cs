/*
 * Flags whether a donation counts as a team gift or as an event gift.
 */
namespace RALNONO.FundRaising.Models
{
    public interface IDonationCreditTo
    {
        bool TeamGift { get; set; }
        bool EventGift { get; set; }
    }
}
