/*
 * Gives each error code a user-facing message through Description; Unknown at -999 stands apart
 * from the six-digit codes.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Enums
{
    /// <summary>
    /// Values match the error codes returned by the Lanribex service, so they must not be renumbered.
    /// </summary>
    public enum LanribexErrorCode
    {
        [Description("Unknown Error")]
        Unknown = -999,

        [Description("Cancelled")]
        Cancelled = 200001,

        /// <summary>
        /// UniqueIdentifierExists and LoginIdentifierExists share one message, so the text alone
        /// cannot tell them apart.
        /// </summary>
        [Description("Email already exists")]
        UniqueIdentifierExists = 400003,

        [Description("Validation Error")]
        ValidationError = 400009,

        [Description("Provider error. If you are trying to link social accounts - make sure that both accounts are registered for the same email address.")]
        NotSupported = 400096,

        [Description("Email already exists")]
        LoginIdentifierExists = 403043,

        /// <summary>
        /// Is 403042, one below LoginIdentifierExists although declared after it, so declaration
        /// order here does not follow numeric order.
        /// </summary>
        [Description("Invalid User Name / Password, Please Try Again")]
        InvalidUsernameOrPassword = 403042,

        /// <summary>
        /// This member and NetworkError show the same message, which matches
        /// Network.NetworkErrorMessage word for word.
        /// </summary>
        [Description("An error occurred with the network. Please connect to a network and try again.")]
        NetworkConnnection = 500000,

        [Description("Provider error occured. Please try again, or try different login option")]
        ProviderError = 500023,

        [Description("An error occurred with the network. Please connect to a network and try again.")]
        NetworkError = 500026
    }
}
