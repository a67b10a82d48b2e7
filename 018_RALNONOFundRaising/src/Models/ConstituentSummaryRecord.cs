/*
 * Summary of a constituent in search results. FullName is not serialized and joins the names with
 * one space, so "Ann" and a null last name give "Ann ".
 */
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
    public class ConstituentSummaryRecord
    {
        [JsonIgnore]
        public string FullName => FirstName + " " + LastName;
        public AddressWithZip Address { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
    }
}
