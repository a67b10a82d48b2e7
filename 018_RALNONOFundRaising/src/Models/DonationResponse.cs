namespace RALNONO.FundRaising.Models
{
    /// <summary>
    /// A plain result with its own Success flag; it does not derive from Response.
    /// </summary>
    public class DonationResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
