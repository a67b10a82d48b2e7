using RALNONO.FundRaising.Models;
using System.Collections.Generic;

namespace RALNONO.FundRaising.Interfaces
{
    /// <summary>
    /// Represents the response from the api request to fetch all events.
    /// </summary>
    public class EventResultResponse : Response
    {
        /// <summary>
        /// Left null, not empty, unless the response sets it.
        /// </summary>
        public List<Event> Results { get; set; }
    }
}
