/*
 * Check-in eligibility reply that adds no fields to the Response base.
 */
namespace RALNONO.FundRaising.Models
{
    public class CanUserCheckInResponse : Response
    {
    }
}
