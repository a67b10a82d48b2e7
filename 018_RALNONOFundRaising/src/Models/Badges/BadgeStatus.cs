/*
 * Values start at 1, so default(BadgeStatus), which is 0, matches neither member.
 */
namespace RALNONO.FundRaising.Models.Badges
{
    public enum BadgeStatus
    {
        NotAchieved = 1,
        Achieved = 2
    }
}
