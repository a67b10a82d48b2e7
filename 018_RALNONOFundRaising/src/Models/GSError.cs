/*
 * Error payload with a numeric Code and several text fields, kept as plain properties.
 */
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    /// <summary>
    /// Represents a Lanribex error
    /// </summary>
    public class GSError
    {
        public long Code { get; set; }

        public string Desc { get; set; }

        public string RegToken { get; set; }

        public string ExistingLoginId { get; set; }
    }
}
