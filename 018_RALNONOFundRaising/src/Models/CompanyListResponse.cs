/*
 * Company summary list together with a separate total result count.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.Models
{
    public class CompanyListResponse : Response
    {
        public List<CompanySummaryRecord> Companies { get; set; }
        public int TotalResultsAvailable { get; set; }
    }
}
