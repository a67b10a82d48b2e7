/*
 * Payment result with correlation, reconciliation and authorization codes, a decline reason and a
 * possible-duplicate flag.
 */
namespace RALNONO.FundRaising.Models
{
    public class DonationSubmitResponse : Response
    {
        public string CorellationId { get; set; }
        public string ReconcilliationId { get; set; }
        public string AuthorizationCode { get; set; }
        public string DeclineReasonCode { get; set; }
        public bool PossibleDuplicate { get; set; }
    }
}
