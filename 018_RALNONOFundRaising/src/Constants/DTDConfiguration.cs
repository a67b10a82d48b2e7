namespace RALNONO.FundRaising.Constants
{
    /// <summary>
    /// Base address of the matching-gift service.
    /// </summary>
    public static class DTDConfiguration
    {
        public static string Url => "https://doublethedonation.com";
    }
}
