namespace RALNONO.FundRaising.Constants
{
    /// <summary>
    /// Velvavan client credential values.
    /// </summary>
    public class VelvavanKeys
    {
        public static string ClientId => "YOUR_VELVAVAN_CLIENT_ID";
        public static string ClientToken => "YOUR_VELVAVAN_CLIENT_TOKEN";
    }
}
