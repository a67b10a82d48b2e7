/*
 * Carries the fields of one payment for JSON exchange and derives where and how a confirmation
 * link is sent. When both contacts are present, the email address is chosen over the phone number.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace RALNONO.FundRaising.Models
{
    public class PaymentRecord
    {
        public PaymentRecord()
        {
            // MinValue marks a payment whose date has not been set yet.
            PaymentDate = DateTime.MinValue;
        }

        public string CorellationId { get; set; }
        public string ReconcilliationId { get; set; }
        /// <summary>
        /// Written as the enum member name; Include keeps the value in the JSON even when it is the
        /// default, which serializer settings could otherwise drop.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public PaymentType PaymentType { get; set; }
        public string AccountType { get; set; }
        public string AccountNumber { get; set; }
        public string RoutingNumber { get; set; }
        public string CheckNumber { get; set; }
        public string ApprovalNumber { get; set; }
        public decimal Amount { get; set; }
        public DateTime PaymentDate { get; set; }
        public string ProfileToken { get; set; }

        /// <summary>
        /// Include makes a false result appear in the JSON instead of being omitted as the default.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool PaymentSuccess { get; set; }

        public string ExtendedMessage { get; set; }
        public string ApprovalEmailAddress { get; set; }
        public string ApprovalPhoneNumber { get; set; }

        public string SendConfirmationLinkTo
        {
            get
            {
                return HasEmail ? ApprovalEmailAddress : ApprovalPhoneNumber;
            }
        }

        /// <summary>
        /// A whitespace-only address counts as no email.
        /// </summary>
        internal bool HasEmail => !string.IsNullOrWhiteSpace(ApprovalEmailAddress);

        internal PaymentRequestType PaymentRequestType
        {
            get
            {
                // Example: an email of spaces and no phone gives None, while an email of spaces
                // with a phone number gives Text.
                if (SendConfirmationLinkTo.IsNullOrEmpty())
                {
                    return PaymentRequestType.None;
                }
                return HasEmail ? PaymentRequestType.Email : PaymentRequestType.Text;
            }
        }
    }
}
