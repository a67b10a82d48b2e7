/*
 * Response base whose Successful value starts as true unless the incoming data sets it.
 */
namespace RALNONO.FundRaising.Models
{
    public abstract class ResponseForceSuccess : Response
    {
        protected ResponseForceSuccess()
        {
            Successful = true;
        }
    }
}
