/*
 * Response carrying the current event context under the JSON name "context".
 */
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    public class CurrentEventDataResponse : Response
    {
        [JsonProperty("context")] public EventContext Context { get; set; }
    }
}
