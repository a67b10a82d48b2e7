/*
 * Carries one badge to BadgeDetailsViewModel. The badge is set once in the constructor and is
 * read-only afterwards.
 */
using RALNONO.FundRaising.Models.Badges;
using RALNONO.FundRaising.ViewModels.ParameterTypes;

namespace RALNONO.FundRaising.ViewModels.Badges
{
    public class BadgeParameter : ParameterBase
    {
        public BadgeParameter(Badge badge)
        {
            Badge = badge;
        }

        public Badge Badge { get; }
    }
}
