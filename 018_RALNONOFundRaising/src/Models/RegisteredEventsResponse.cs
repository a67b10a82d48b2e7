/*
 * Response listing registered events, read from the JSON results field.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RALNONO.FundRaising.Models
{
    public class RegisteredEventsResponse : Response
    {
        [JsonProperty("results")]
        public List<Event> Events { get; set; }
    }

}
