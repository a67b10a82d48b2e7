/*
 * Response wrapping the details of a linked Facebook fundraiser.
 */
namespace RALNONO.FundRaising.Models
{
    public class FacebookFundraiserInfoResponse : Response
    {
        public FacebookFundraiserInfo FacebookFundraiserInfo { get; set; }
    }
}
