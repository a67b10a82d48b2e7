using System.Collections.Generic;
using RALNONO.FundRaising.Models;
using System.Linq;

namespace RALNONO.FundRaising.Interfaces
{
    /// <summary>
    /// Represents the response from the api request to fetch all event types.
    /// </summary>
    public class EventTypesResponse : Response
    {
        /// <summary>
        /// Null unless the response sets it. Entries can have Active false, so filter where only
        /// active types are wanted.
        /// </summary>
        public List<PublicEventType> EventTypes { get; set; }
    }

    /// <summary>
    /// Represents an activist's specific event type.
    /// Each event type has a public facing event type name and an underlying primary event type name.
    /// </summary>
    public class PublicEventType
    {
        /// <summary>
        /// Gets and sets the public facing event type name.
        /// </summary>
        public string PublicEventTypeName { get; set; }

        /// <summary>
        /// Gets and sets the underlying primary event type name.
        /// </summary>
        public string PrimaryEventTypeName { get; set; }

        /// <summary>
        /// Gets whether the event type is active or not.
        /// </summary>
        public bool Active { get; set; }

    }
}
