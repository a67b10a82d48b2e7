/*
 * Response base whose subclasses decide from their own data whether a submission happened.
 */
namespace RALNONO.FundRaising.Models
{
    public abstract class ResponseSubmitted : Response
    {
        public abstract bool Submitted { get; }
    }
}
