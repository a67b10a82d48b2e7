/*
 * The navigation parameter for the donation success step; it carries the submitted donation
 * request.
 */
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.ParameterTypes;

namespace RALNONO.FundRaising.ViewModels
{
    public class ToSuccess : ParameterBase
    {
        public DonationSubmitRequest DonationSubmitRequest { get; set; }

        public ToSuccess(DonationSubmitRequest donationSubmitRequest)
        {
            DonationSubmitRequest = donationSubmitRequest;
        }

        /// <summary>
        /// Leaves DonationSubmitRequest null until it is set.
        /// </summary>
        public ToSuccess()
        {
        }
    }
}
