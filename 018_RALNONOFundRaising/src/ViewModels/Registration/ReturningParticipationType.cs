/*
 * Supplies the text a returning-participant screen shows, chosen by prior role. The factory
 * returns the empty variant for users who are not returning, and otherwise one variant per
 * ParticipationRoleType. Participant and survivor share an individual base that hides the team and
 * congratulates by event name, while captain and team member show a team name and a team action.
 * Each variant fixes its strings in its properties; only the captain and team-member values depend
 * on constructor arguments.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using System;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    public abstract class ReturningParticipationType
    {
        public abstract string ContinueAsWhat { get; }
        public abstract bool ShowJoinTeamDifferentWay { get; }
        public abstract string TeamDifferentWay { get; }
        public abstract string LastYearsParticipation { get; }
        public abstract string TeamName { get; }
        /// <summary>
        /// Decodes HTML entities in whatever the variant returns as TeamName; the variants without
        /// a team return an empty string.
        /// </summary>
        public string TeamNameFormatted => TeamName.HtmlDecode();
        public abstract string Congrats { get; }
        public abstract string CongratsParms { get; }
        public abstract bool TeamHidden { get; }
    }

    public class ReturningParticipationTypeFactory
    {
        public static ReturningParticipationType Create(bool returningUser, ParticipationRoleType role, bool teamExists, string teamName, string teamNamePast, string eventName)
        {
            if (!returningUser)
            {
                return new ReturningParticipationTypeNot();
            }
            switch (role)
            {
                case ParticipationRoleType.Participant:
                    return new ReturningParticipationTypeParticipant(eventName);
                case ParticipationRoleType.TeamMember:
                    return new ReturningParticipationTypeTeamMember(teamExists, teamName);
                case ParticipationRoleType.TeamCaptain:
                    return new ReturningParticipationTypeTeamCaptain(teamName, teamNamePast);
                case ParticipationRoleType.Survivor:
                    return new ReturningParticipationTypeSurvivor();
                default:
                    // A role value outside the four handled cases throws, but only for returning
                    // users, since the non-returning check comes first.
                    throw new ArgumentOutOfRangeException(nameof(role), role, null);
            }
        }
    }

    public abstract class ReturningParticipationTypeIndividual : ReturningParticipationType
    {
        public override bool ShowJoinTeamDifferentWay => false;
        public override string TeamDifferentWay => string.Empty;
        public override string TeamName => string.Empty;
        /// <summary>
        /// The message uses the decoded event name, while CongratsParms passes the raw EventName.
        /// </summary>
        public override string Congrats => $"You are participating in {EventNameFormatted} again";
        public override string CongratsParms => EventName;
        /// <summary>
        /// Only the participant variant sets this, through its constructor.
        /// </summary>
        public string EventName { get; set; }
        public string EventNameFormatted => EventName.HtmlDecode();
        public override bool TeamHidden => true;
    }

    public class ReturningParticipationTypeNot :ReturningParticipationType
    {
        public override string ContinueAsWhat => string.Empty;
        public override bool ShowJoinTeamDifferentWay => false;
        public override string TeamDifferentWay => String.Empty;
        public override string LastYearsParticipation => string.Empty;
        public override string TeamName => string.Empty;
        public override string Congrats => string.Empty;
        /// <summary>
        /// This is null here, as in the team variants, while the individual variants return the
        /// event name.
        /// </summary>
        public override string CongratsParms => null;
        public override bool TeamHidden => true;
    }
    public class ReturningParticipationTypeParticipant : ReturningParticipationTypeIndividual
    {
        public ReturningParticipationTypeParticipant(string eventName)
        {
            EventName = eventName;
        }
        public override string ContinueAsWhat => "CONTINUE AS AN INDIVIDUAL";
        public override string LastYearsParticipation => $"Last year you participated as an individual";
    }
    public class ReturningParticipationTypeSurvivor : ReturningParticipationTypeIndividual
    {
        public override string ContinueAsWhat => "CONTINUE AS A SURVIVOR";
        public override string LastYearsParticipation => $"Last year you participated as a survivor";
    }
    public class ReturningParticipationTypeTeamCaptain : ReturningParticipationType
    {
        private bool _isNewTeam;
        private string _teamName;

        public ReturningParticipationTypeTeamCaptain(string teamName, string teamNamePast)
        {
            _teamName = teamName;
            // A plain, case-sensitive string comparison: team "Blue" against past team "Red" marks
            // a new team and Congrats reads "forming", while equal names read "restarting".
            _isNewTeam = (teamName != teamNamePast);
        }
        public override string ContinueAsWhat => $"LEAD AGAIN";
        /// <summary>
        /// A captain is always offered the other team action, unlike a team member.
        /// </summary>
        public override bool ShowJoinTeamDifferentWay => true;
        public override string TeamDifferentWay => "JOIN THIS TEAM";
        public override string LastYearsParticipation => $"Last year you participated as Captain of";
        public override string TeamName => _teamName;
        public override string Congrats => $"Congratulations on {(_isNewTeam?"forming":"restarting")}";
        public  override string CongratsParms => null;
        public override bool TeamHidden => false;
    }
    public class ReturningParticipationTypeTeamMember : ReturningParticipationType
    {
        private readonly bool _teamExists;

        public ReturningParticipationTypeTeamMember(bool teamExists, string teamName)
        {
            _teamExists = teamExists;
            // TeamName is a get-only auto-property, so it can only be set here in the constructor.
            TeamName = teamName;
        }
        public override string ContinueAsWhat => "JOIN TEAM AGAIN";
        /// <summary>
        /// The team action is offered only when the team check reported that the team does not
        /// exist.
        /// </summary>
        public override bool ShowJoinTeamDifferentWay => !_teamExists;
        public override string TeamDifferentWay => "LEAD THIS TEAM";
        public override string LastYearsParticipation => $"Last year your participated as a member of";
        public override string TeamName { get; }
        public override string Congrats => "Congratulations on rejoining";
        public  override string CongratsParms => null;
        public override bool TeamHidden => false;
     }
}
