/*
 * Person or business record that the donation request uses for both donor and fundraiser. The
 * constructor creates a zip-style PrimaryAddress, so the address is non-null on a new instance.
 * AcceptEmail defaults to true, and FundraisingPlatform defaults to Blackbaud.
 */
using System;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using Newtonsoft.Json;
using SQLite;
namespace RALNONO.FundRaising.Models
{
    public class Constituent 
    {
        public Constituent()
        {
            PrimaryAddress = new AddressWithZip();
        }

        public string ConstituentId { get; set; }
        public string RalnonoId { get; set; }
        public string ConstituentType { get; set; }
        public string LastNameBusiness { get; set; }
        /// <summary>
        /// The Formatted names HTML-decode the stored values and are kept out of both the SQLite
        /// table and the JSON.
        /// </summary>
        [Ignore,JsonIgnore]
        public string LastNameBusinessFormatted => LastNameBusiness.HtmlDecode();
        public string FirstName { get; set; }
        [Ignore,JsonIgnore]
        public string FirstNameFormatted => FirstName.HtmlDecode();
        public string MiddleInitial { get; set; }
        public string Suffix { get; set; }
        public string Title { get; set; }
        public string Education { get; set; }
        public string SpouseName { get; set; }
        public AddressWithZip PrimaryAddress { get; set; }
        public string PhoneType { get; set; }
        public string PhoneNumber { get; set; }
        public string EmailType { get; set; }
        public string Email { get; set; }
        public bool AcceptEmail { get; set; } = true;
        public DateTime? BirthDate { get; set; }
        public string Gender { get; set; }

        /// <summary>
        /// CancerSurvivor is written even when false, including if the serializer is set to omit
        /// default values.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public bool CancerSurvivor { get; set; }

        /// <summary>
        /// Serialized as the enum member's name rather than its number.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public FundraisingProviderType FundraisingPlatform { get; set; } = FundraisingProviderType.Blackbaud;
    }
}
