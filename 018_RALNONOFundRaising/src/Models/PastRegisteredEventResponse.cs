/*
 * Response holding the list of past event summary records.
 */
using System.Collections.Generic;

namespace RALNONO.FundRaising.Models
{
    public class PastRegisteredEventResponse : Response
    {
        public List<PastEventSummaryRecord> Events { get; set; }
    }
}
