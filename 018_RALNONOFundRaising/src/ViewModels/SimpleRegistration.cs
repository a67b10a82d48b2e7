/*
 * Holds a registration for an event as a JSON-serializable view model: event, team, company,
 * personal, address and fee values are plain settable properties, and the display helpers derive
 * their text from those values on each read. Derived properties marked JsonIgnore are left out of
 * serialization, so only stored values travel in JSON. Clone gives a copy whose top-level values
 * can be changed on their own.
 */
using System;
using System.Collections.Generic;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Enums;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.ViewModels
{
	public class SimpleRegistration : JsonBase
    {
		public SimpleRegistration() { }
		/// <summary>
		/// Sets only the event type and ConsId; every other property keeps its default until
		/// assigned.
		/// </summary>
		public SimpleRegistration(EventType eventType, string consId)
		{
			EventType = eventType;
			ConsId = consId;
		}

		public string EventId { get; set; }
        public string EventName { get; set; }
        public string EventNameFormatted => EventName.HtmlDecode();
        public DateTime EventDate { get; set; }
        public string EventLocation { get; set; }
		
		/// <summary>
		/// A null or empty location gives an empty string and skips decoding; otherwise the decoded
		/// text is upper-cased, so "Main Hall" reads "MAIN HALL".
		/// </summary>
		[JsonIgnore]
        public string EventLocationCaps => EventLocation.IsNullOrEmpty() ? string.Empty : EventLocation.HtmlDecode().ToUpper();
        public EventType EventType { get; set; }
		public string ReturningFromEventId { get; set; }
        public string TeamId { get; set; }
        public string TeamName { get; set; }
		
		[JsonIgnore]
		public string TeamNameFormatted => TeamName.HtmlDecode();
        public string TeamNamePast { get; set; }
		/// <summary>
		/// True whenever TeamName has text, so views can hide team details for registrations
		/// without a team.
		/// </summary>
		[JsonIgnore]
		public bool TeamVisible => !TeamName.IsNullOrEmpty();
		
		[JsonIgnore]
		public string TeamNameWithLabel => "Team: " + TeamNameFormatted;
		public string CompanyId { get; set; }
		public List<CancerRelationshipType> CancerRelationship { get; set; }
		public string TShirtSize { get; set; }
		public bool UnderEighteen { get; set; }
		public ParticipationRoleType ParticipationRole{ get; set; }
		public string ConsId { get; set; }
		public AddressWithZip Address { get; set; }
		public decimal Fee { get; set; }
		public decimal InitialDiscount { get; set; }
		public DateTime? BirthDate { get; set; }
		public bool ReturningUser { get; set; }
		public string RegistrationFeeCorellationId { get; set; }

		public override string ToString() => $"[SimpleRegistration: EventId={EventId}, EventName={EventNameFormatted}, EventDate={EventDate}, EventLocation={EventLocation}, EventLocationCaps={EventLocationCaps}, EventType={EventType}, ReturningFromEventId={ReturningFromEventId}, TeamId={TeamId}, TeamName={TeamNameFormatted}, TeamVisible={TeamVisible}, TeamNameWithLabel={TeamNameWithLabel}, CompanyId={CompanyId}, CancerRelationship={CancerRelationship}, TShirtSize={TShirtSize}, UnderEighteen={UnderEighteen}, ParticipationRole={ParticipationRole}, ConsId={ConsId}, Address={Address}, Fee={Fee} BirthDate={BirthDate}, ReturningUser={ReturningUser}]";

        /// <summary>
        /// MemberwiseClone is shallow: CancerRelationship and Address stay shared with the
        /// original, so changing their contents affects both copies.
        /// </summary>
        public SimpleRegistration Clone() => MemberwiseClone() as SimpleRegistration;
	}
}
