/*
 * String constants TeamName and LastGoesTo, each equal to its own name.
 */
namespace RALNONO.FundRaising.Constants
{
    public class Keys1
    {
        public const string TeamName = "TeamName";
        public const string LastGoesTo = "LastGoesTo";
    }
}
