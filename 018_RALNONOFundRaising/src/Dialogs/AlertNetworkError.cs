/*
 * Alert preset asking the user to connect to a network; it uses the same title as AlertError.
 */
using Acr.UserDialogs;

namespace RALNONO.FundRaising.Dialogs
{
    public class AlertNetworkError : AlertConfig
    {
        public AlertNetworkError()
        {
            Title = "Network Error";
            Message = "An error occurred with the network. Please connect to a network and try again.";
        }
    }
}
