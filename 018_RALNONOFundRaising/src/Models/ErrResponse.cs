/*
 * Error reply that adds no fields to the Response base.
 */
namespace RALNONO.FundRaising.Models
{
    public class ErrResponse : Response
    {
    }
}
