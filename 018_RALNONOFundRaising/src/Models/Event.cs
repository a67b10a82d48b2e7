/*
 * Event data read from JSON and stored through SQLite, with its address kept in a child table that
 * is loaded and saved with it. Events sort by date and compare equal by id, so lists can be
 * ordered by date and checked for duplicates without looking at other fields.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using RALNONO.FundRaising.Enums;
using SQLite;

namespace RALNONO.FundRaising.Models
{
	/// <summary>
	/// Represents an Event when determining what event is current.
	/// </summary>
	[JsonObject("Result")]
	public class Event : IComparable<Event>, IEquatable<Event>
	{
		[JsonProperty("fundraisingPlatform")] public int FundraisingPlatform { get; set; }

		[PrimaryKey]
		[JsonProperty("eventId")]
		public string EventId { get; set; }

		[JsonProperty("eventName")]
		public string EventName { get; set; }

		[JsonProperty("eventType")]
		public string EventTypeDesc { get; set; }

		[JsonProperty("teamName")]
		public string TeamName { get; set; }


		[JsonProperty("eventTypeCategory")]
		public EventType EventType { get; set; }

		[JsonProperty("eventLocation")]
		public string EventLocation { get; set; }

		/// <summary>
		/// Read, insert and delete cascade to the address, so the relationship-aware SQLite
		/// extension calls handle the address row together with the event.
		/// </summary>
		[SQLiteNetExtensions.Attributes.OneToOne(
			CascadeOperations = SQLiteNetExtensions.Attributes.CascadeOperation.CascadeRead |
								SQLiteNetExtensions.Attributes.CascadeOperation.CascadeInsert |
								SQLiteNetExtensions.Attributes.CascadeOperation.CascadeDelete)]
		[JsonProperty("eventAddress")]
		public EventAddress EventAddress { get; set; }

		private DateTime _eventDate;
		[JsonProperty("eventDate")]
		public DateTime EventDate
		{
			get => _eventDate;
			set => _eventDate = value;
		}

		/// <summary>
		/// Converts to local time first (a value of unspecified kind is treated as UTC), then
		/// formats as full weekday name, abbreviated month, two-digit day and four-digit year in
		/// the current culture.
		/// </summary>
		[JsonIgnore]
		public string DayAndDate => _eventDate.ToLocalTime().ToString("dddd MMM dd, yyyy");

		[JsonProperty("requesterTeamId")]
		public string RequesterTeamId { get; set; }

		[JsonProperty("acceptsDonations")]
		public bool AcceptsDonations { get; set; }

		// Distance from a location
		public decimal? Distance { get; set; }
        
        public bool NeedsToRegister { get; set; }

		/// <summary>
		/// Orders only by event date, earliest first; two events on the same instant compare as 0
		/// whatever their other fields hold.
		/// </summary>
		public int CompareTo(Event other)
		{
			if(this._eventDate != other._eventDate) {
				return this._eventDate.CompareTo(other._eventDate);
			}
			return 0;
		}

		/// <summary>
		/// Equality is an ordinal match of EventId alone, so two events with the same id but
		/// different names count as equal.
		/// </summary>
		public bool Equals(Event other)
		{
			return this.EventId == other.EventId;
		}
	}

	/// <summary>
	/// Represents the location of where an event will take place
	/// </summary>
	public class EventAddress
	{
		public static int IdSingleRow = 1;
		/// <summary>
		/// The key always reads the static IdSingleRow value (1 unless reassigned), and the setter
		/// discards what it is given, so every address carries the same key.
		/// </summary>
		[PrimaryKey]
		public int Id { get => IdSingleRow; set { } }
		[SQLiteNetExtensions.Attributes.ForeignKey(typeof(Event))]
		public string EventId { get; set; }

		[JsonProperty("addressType")]
		public int addressType { get; set; }

		[JsonProperty("street1")]
		public string street1 { get; set; }

		[JsonProperty("street2")]
		public string street2 { get; set; }

		[JsonProperty("inCareOf")]
		public string inCareOf { get; set; }

		[JsonProperty("city")]
		public string city { get; set; }

		[JsonProperty("state")]
		public string state { get; set; }

		[JsonProperty("zip")]
		public string zip { get; set; }

		[JsonProperty("country")]
		public string country { get; set; }
	}
}
