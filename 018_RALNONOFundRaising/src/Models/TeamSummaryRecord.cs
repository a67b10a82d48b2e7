/*
 * Base team record stored in SQLite, with TeamId as its primary key. Raw names are kept for
 * storage and JSON, while the Formatted properties HTML-decode them for display and are ignored by
 * both; Photos is ignored by SQLite.
 */
using System;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    public abstract class TeamSummaryRecord : HistoryRank, IHasUrl
    {
        public string EventId { get; set; }

        public string EventName { get; set; }

        [SQLite.Ignore]
        [JsonIgnore]
        public string EventNameFormatted => EventName.HtmlDecode();

        [SQLite.PrimaryKey]
        public string TeamId { get; set; }

        public string TeamName { get; set; }

        [SQLite.Ignore]
        [JsonIgnore]
        public string TeamNameFormatted => TeamName.HtmlDecode();

        public string CompanyName { get; set; }

        [SQLite.Ignore]
        [JsonIgnore]
        public string CompanyNameFormatted => CompanyName.HtmlDecode();

        public string TeamCaptainName { get; set; }

        [SQLite.Ignore]
        [JsonIgnore]
        public string TeamCaptainNameFormatted => TeamCaptainName.HtmlDecode();

        public string TeamCaptainConsId { get; set; }

        public decimal TeamGoal { get; set; }

        [SQLite.Ignore]
        public PhotoInformation[] Photos { get; set; }

        /// <summary>
        /// Builds a SQL filter for this row by doubling single quotes in the id, so ab'c becomes
        /// TeamId = 'ab''c'. A null id gives TeamId = ''.
        /// </summary>
        public override string Where => $"TeamId = '{this.TeamId?.Replace("'", "''")}'";
    }
}
