/*
 * Lists home screen tabs with display labels; explicit values 0 to 4 place Home last, after More.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Enums
{
    public enum HomeTab
    {
        [Description("Donations")]
        Donations = 0,
        [Description("FUNdraise")]
        Fundraise = 1,
        [Description("My Profile")]
        MyProfile = 2,
        [Description("More")]
        More = 3,
        [Description("Home")]
        Home = 4
    }
}
