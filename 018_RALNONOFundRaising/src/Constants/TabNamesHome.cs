/*
 * Display titles for the home tabs; the Fundraising constant's text is FUNdraise, not its name.
 */
namespace RALNONO.FundRaising.Constants
{
    public class TabNamesHome
    {
        public const string Fundraising = "FUNdraise";
        public const string Donations = "Donations";
        public const string MyProfile = "My Profile";
        public const string More = "More";
        public const string Home = "Home";
    }
}
