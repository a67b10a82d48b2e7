/*
 * Full team record that adds provider type, description and member goal to the team summary. It
 * sorts by the decoded team name, and its sort date is the current time at each read.
 */
using System;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;

namespace RALNONO.FundRaising.Models
{
    public class TeamDetailRecord : TeamSummaryRecord
    {
        public FundraisingProviderType FundraisingProviderType { get; set; }
        public string Description { get; set; }
        public float MemberGoal { get; set; }

        public override DateTime SortDate => DateTime.Now;

        public override string SortName => this.TeamNameFormatted;
    }
}
