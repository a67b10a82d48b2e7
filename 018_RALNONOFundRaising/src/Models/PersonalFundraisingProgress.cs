/*
 * Base row for a member's fundraising progress, stored in SQLite keyed by constituent id, with
 * goal amounts and a filter clause that selects that row.
 */
using RALNONO.FundRaising.Extensions;
using Newtonsoft.Json;
using SQLite;

namespace RALNONO.FundRaising.Models
{
    public abstract class PersonalFundraisingProgress : HistoryRank
    {
        public string EventId { get; set; }
        public string TeamId { get; set; }

        [PrimaryKey]
        public string ConstituentId { get; set; }

        public string MemberName { get; set; }

        [Ignore]
        [JsonIgnore]
        public string MemberNameFormatted => MemberName.HtmlDecode();

        public decimal PersonalGoal { get; set; }
        public decimal CompanyRaised { get; set; }
        public decimal CompanyGoal { get; set; }
        public decimal MinGoal { get; set; }

        /// <summary>
        /// Single quotes are doubled for SQL, so id a'b yields ConstituentId = 'a''b'; a null id
        /// yields an empty quoted value.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public override string Where => "ConstituentId = '" + ConstituentId?.Replace("'", "''") + "'";
    }
}
