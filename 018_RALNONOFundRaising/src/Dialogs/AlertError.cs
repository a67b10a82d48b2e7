/*
 * Alert preset with a Network Error title and a generic message asking the user to retry.
 */
using Acr.UserDialogs;

namespace RALNONO.FundRaising.Dialogs
{
    public class AlertError : AlertConfig
    {
        public AlertError()
        {
            Title = "Network Error";
            Message = "An error occurred. Please try the operation again.";
        }
    }
}
