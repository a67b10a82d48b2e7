/*
 * Supplies fixed titles and messages for network and server error dialogs as const strings, which
 * are copied into callers at compile time.
 */
namespace RALNONO.FundRaising.Constants
{
    public static class Network
    {
        public const string NetworkErrorTitle = "Network Error";
        public const string ServerErrorTitle = "Server Error";
        /// <summary>
        /// Asks the user to reconnect, while ErrorMessage only asks for a retry.
        /// </summary>
        public const string NetworkErrorMessage = "An error occurred with the network. Please connect to a network and try again.";
        public const string ErrorMessage = "An error occurred. Please try the operation again.";
    }
}
