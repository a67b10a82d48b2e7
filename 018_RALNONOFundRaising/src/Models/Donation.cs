/*
 * Gift details for a donation submission. Most flags carry DefaultValueHandling.Include, so false
 * or null values are still written to the JSON. GetTrackingEvents turns the gift into two
 * analytics events, one for the amount and one for the receipt choice. HasKickstart reports
 * whether any amount is tax-deductible.
 */
using System;
using System.Collections.Generic;
using RALNONO.FundRaising.Tracking;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    public class Donation : IDonationCreditTo
    {
        public Donation()
        {
            // Starts at DateTime.MinValue, and DonationSubmitRequest.Create replaces it with
            // today's date.
            GiftDate = System.DateTime.MinValue;
        }
        
        public System.DateTime GiftDate { get; set; }
        public decimal GiftAmount { get; set; }
        public string PurchaseItem { get; set; }

        public decimal FairMarketValue { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool MatchingGift { get; set; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool Memorial { get; set; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool Honor { get; set; }
        /// <summary>
        /// Because this is a string with Include, a null comment is written out as null instead of
        /// being dropped.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public string SpecialComment { get; set; }

        public string ReceiptType { get; set; }
        public bool ReceiptViaEmail { get; set; }
        
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public string Channel { get; set; }
        
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool DoNotReceipt { get; set; }
        
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool Anonymous { get; set; }

        public bool DisplayDonorName { get; set; }
        
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool TeamGift { get; set; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool EventGift { get; set; }

        public decimal TaxDeductibleAmount { get; set; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool RalnonoCanGift { get; set; }

        /// <summary>
        /// For example, GiftAmount 25.00 with DoNotReceipt false and ReceiptType "Email" gives the
        /// events Donation/"25.00"/Amount/0 and Receipt/YES/Email. The amount text follows the
        /// current culture's decimal format.
        /// </summary>
        public List<TrackingEvent> GetTrackingEvents()
        {
            var events = new List<TrackingEvent>()
            {
                new TrackingEvent()
                {
                    Category = "Donation",
                    Action = GiftAmount.ToString(),
                    Label = "Amount",
                    Value = 0
                }
            };

            // The NO event carries no Label, while the YES event labels itself with ReceiptType,
            // which may be null.
            var trackingEvent = DoNotReceipt ?
                new TrackingEvent()
                {
                    Category = "Receipt",
                    Action = "NO"
                } :
                new TrackingEvent()
                {
                    Category = "Receipt",
                    Action = "YES",
                    Label = ReceiptType
                };
            events.Add(trackingEvent);
            return events;
        }

        /// <summary>
        /// True for any positive amount, so 0.01 gives true, and 0 or a negative amount gives
        /// false.
        /// </summary>
        public bool HasKickstart => TaxDeductibleAmount > decimal.Zero;
    }
}
