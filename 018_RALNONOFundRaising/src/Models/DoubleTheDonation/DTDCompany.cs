/*
 * JSON model of a matching company record, mapped from snake_case keys; the match ratio is kept as
 * text while the minimum and maximum matched amounts are integers.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models.DoubleTheDonation
{
    public class DTDCompany
    {
        [JsonProperty("id")]
        public int ID { get; set; }

        [JsonProperty("company_name")]
        public string Name { get; set; }

        [JsonProperty("subsidiaries")]
        public List<string> Subsidiaries { get; set; }

        [JsonProperty("ratio")]
        public string Ratio { get; set; }

        [JsonProperty("minimum_matched_amount")]
        public int MinimumMatchedAmount { get; set; }

        [JsonProperty("maximum_matched_amount")]
        public int MaximumMatchedAmount { get; set; }

        /// <summary>
        /// ToString returns the company name, so a list or picker bound directly to these objects
        /// shows the names.
        /// </summary>
        public override string ToString() => Name;
    }
}
