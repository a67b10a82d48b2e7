/*
 * Check scanning states, with each Description holding the prompt text for that state.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.ViewModels
{
    public enum CheckScanState
    {
        [Description("Fill this area with check image. Scan will be automatic.")]
        Scanning,

        [Description("Processing...")]
        Processing,

        /// <summary>
        /// Failed adds an error message in front of the same prompt used by Scanning.
        /// </summary>
        [Description("Check processing failed, please try again. Fill this area with check image. Scan will be automatic.")]
        Failed,

        [Description("")]
        Complete,

        [Description("")]
        Closed
    }
}
