/*
 * Response with an Active flag for the linked Facebook fundraiser.
 */
namespace RALNONO.FundRaising.Models
{
    public class ConfirmOrUnlinkFacebookFundraiserResponse : Response
    {
        public bool Active { get; set; }
    }
}
