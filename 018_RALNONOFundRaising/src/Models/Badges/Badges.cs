/*
 * JSON models for the badge response: BadgeResponse holds BadgeCategories, which holds four lists
 * of Badge, and BadgeGroup pairs a category with a badge list and a display name. Badge adds
 * read-only computed properties for display.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using RALNONO.FundRaising.Enums;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models.Badges
{
    public class Badge
    {
        [JsonProperty("level")]
        public int? Level { get; set; }

        [JsonProperty("category")]
        public BadgeCategory Category { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("dateEarned")]
        public DateTime? DateEarned { get; set; }

        [JsonProperty("eventType")]
        public int EventType { get; set; }

        [JsonProperty("status")]
        public BadgeStatus Status { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        /// <summary>
        /// Formats Level as US dollars with no decimals, so 5000 gives $5,000 regardless of device
        /// culture; a null Level gives an empty string.
        /// </summary>
        public string LevelFormatted => string.Format(new CultureInfo("en-US"), "{0:C0}", Level);
        /// <summary>
        /// True only when the status is BadgeStatus.Achieved.
        /// </summary>
        public bool Achieved => Status == BadgeStatus.Achieved;
        /// <summary>
        /// Appends the word Badge, so a badge named Marathon gives Marathon Badge.
        /// </summary>
        public string DetailedName => Name + " Badge";
    }

    public class BadgeCategories
    {
        public List<Badge> Activity { get; set; }
        public List<Badge> PersonalMilestones { get; set; }
        public List<Badge> Status { get; set; }
        public List<Badge> TeamMilestones { get; set; }
    }

    public class BadgeGroup
    {
        public BadgeCategory Category { get; set; }
        /// <summary>
        /// Uses the category's Description attribute, or its member name when it has none.
        /// </summary>
        public string Name => EnumHelper.GetEnumDescription(Category);
        public List<Badge> Badges { get; set; }
    }

    public class BadgeResponse : Response
    {
        [JsonProperty("categories")]
        public BadgeCategories Categories { get; set; }
    }
}
