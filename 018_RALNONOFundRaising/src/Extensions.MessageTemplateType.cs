using RALNONO.FundRaising.Interfaces;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Logging;

namespace RALNONO.FundRaising
{
    public static partial class ExtensionsMessageTemplateType
    {
        /// <summary>
        /// This takes an incoming message template type from the server and adjusts that
        /// type based on the user involved.  ie. the user may be a team captain, so this type should
        /// take that into account and might be adjusted accordingly.
        /// </summary>
        /// <param name="onTeam">when dealing with notifications on teams, there are several notifications that are team captain only now, but teams seem to occur in nonTC scenarios</param>
        public static MessageTemplateType Adjust(this MessageTemplateType type, bool? onTeam = null)
        {
            // Not-on-team mappings are checked first, so InvSur and InvFam never reach the team
            // captain lookup.
            var associatedNotOnTeamType = type.AssociatedNotOnTeam();

            if (associatedNotOnTeamType.HasValue)
            {
                // A null onTeam counts as not on a team, so InvSur with no argument becomes
                // InvSurWk and InvSur with true stays InvSur.
                if (onTeam == null || !onTeam.Value)
                    return associatedNotOnTeamType.Value;

                return type;
            }

            // Only types without a not-on-team mapping reach here.
            var associatedType = AssociatedTeamCaptainType(type);

            // The current user is resolved only when a captain variant exists, because &&
            // short-circuits; for example, DntThankyou becomes DntThankyouTc for a captain.
            return associatedType.HasValue && IsLoggedInUserTeamCaptain
                       ? associatedType.Value
                       : type;
        }

        private static MessageTemplateType? AssociatedNotOnTeam(this MessageTemplateType type)
        {
            switch (type)
            {
                case MessageTemplateType.InvSur:
                    return MessageTemplateType.InvSurWk;
                case MessageTemplateType.InvFam:
                    return MessageTemplateType.InvFamWk;
            }

            // Null means the type has no not-on-team variant.
            return default;
        }

        public static MessageTemplateType? AssociatedTeamCaptainType(MessageTemplateType type)
        {
            switch (type)
            {
                case MessageTemplateType.DntAskFf:
                    return MessageTemplateType.DntAskFfTc;
                case MessageTemplateType.DntThankyou:
                    return MessageTemplateType.DntThankyouTc;
            }

            // Null means the type has no team captain variant.
            return default;
        }

        public static bool IsLoggedInUserTeamCaptain
        {
            get
            {
                // This is read fresh on each access, so it follows whichever ICurrentUser the
                // container returns at that moment.
                var isLoggedInUserTeamCaptain = Mvx.IoCProvider.Resolve<ICurrentUser>().IsTeamCaptain;

                MvxLogHost.Default.LogTrace("isLoggedInUserTeamCaptain: {0}", isLoggedInUserTeamCaptain);

                return isLoggedInUserTeamCaptain;
            }
        }
    }
}
