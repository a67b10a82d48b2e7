/*
 * Team-level fundraising progress record. It keeps raw event and team names, plus HTML-decoded
 * copies for display that are left out of SQLite storage and JSON. Sorting uses the decoded team
 * name, while the base's date sort and Where filter get fixed values.
 */
using RALNONO.FundRaising.Extensions;
using Newtonsoft.Json;
using System;

namespace RALNONO.FundRaising.Models
{
    public class TeamFundraisingProgress : HistoryRank
    {
        public string EventId { get; set; }

        public string EventName { get; set; }

        [SQLite.Ignore]
        [JsonIgnore]
        public string EventNameFormatted => EventName.HtmlDecode();

        public string TeamId { get; set; }

        public string TeamName { get; set; }

        [SQLite.Ignore]
        [JsonIgnore]
        public string TeamNameFormatted => TeamName.HtmlDecode();

        public decimal TeamGoal { get; set; }

        public string CaptainConsId { get; set; }

        public override DateTime SortDate => DateTime.MinValue; // N/A to Team History

        [SQLite.Ignore]
        [JsonIgnore]
        public override string SortName => this.TeamNameFormatted;

        public override string Where => null; // N/A to Team History
    }
}
