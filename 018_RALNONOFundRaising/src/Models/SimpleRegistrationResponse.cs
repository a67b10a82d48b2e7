/*
 * Response returning ConsId, EventId and TeamId after a simple registration.
 */
namespace RALNONO.FundRaising.Models
{
    public class SimpleRegistrationResponse : Response
    {
        public string ConsId { get; set; }
        public string EventId { get; set; }
        public string TeamId { get; set; }
    }
}
