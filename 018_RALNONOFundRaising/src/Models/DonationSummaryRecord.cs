/*
 * Base for stored donation summaries, keyed in SQLite by DonationId. Context is marked Ignore, so
 * it has no column, and rows read back from the table leave it null.
 */
using System;
using RALNONO.FundRaising.Enums;
using SQLite;

namespace RALNONO.FundRaising.Models
{
    public abstract class DonationSummaryRecord : Record
    {
        [PrimaryKey]
        public string DonationId { get; set; }
        [Ignore]
        public EventContext Context { get; set; }
        public string DonorName { get; set; }
        public string DonorEmail { get; set; }
        public DateTime GiftDate { get; set; }
        public decimal GiftAmount { get; set; }
        public PaymentType PaymentType { get; set; }
        public string CorellationId { get; set; }
        public bool Anonymous { get; set; }
    }
}
