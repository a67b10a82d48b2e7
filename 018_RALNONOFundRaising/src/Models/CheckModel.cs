/*
 * Holds the bank routing and account numbers for a check payment.
 */
namespace RALNONO.FundRaising.Models
{
    public class CheckModel
    {
        public string RoutingNumber { get; set; }
        public string AccountNumber { get; set; }
    }
}
