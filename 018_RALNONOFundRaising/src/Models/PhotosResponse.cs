/*
 * Server response listing photo information for an event, a team and a constituent.
 */
using System.Collections.Generic;

namespace RALNONO.FundRaising.Models
{
    public class PhotosResponse : Response
    {

        public string EventId { get; set; }
        public string TeamId { get; set; }
        public string ConstituentId { get; set; }
        public List<PhotoInformation> Photos { get; set; }
    }
}
