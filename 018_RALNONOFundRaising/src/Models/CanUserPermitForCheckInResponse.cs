/*
 * Response that adds an IsEventManager flag to the shared Response base.
 */
namespace RALNONO.FundRaising.Models
{
    public class CanUserPermitForCheckInResponse : Response
    {
        public bool IsEventManager { get; set; }
    }
}
