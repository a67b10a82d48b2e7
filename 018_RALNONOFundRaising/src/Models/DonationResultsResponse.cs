using System.Collections.Generic;

namespace RALNONO.FundRaising.Models
{
    /// <summary>
    /// Typed list of history records.
    /// </summary>
    public abstract class DonationResultsResponse<T> : Response where T : PersonalHistoryRecordBase
    {
        public List<T> Results { get; set; }
    }
}
