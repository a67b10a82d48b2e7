/*
 * Adds the single current Event to the base Response fields; the Event is read with the JSON
 * mapping declared on the Event type itself.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Services;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Polly;
using Refit;
using Microsoft.Extensions.Caching.Memory;
using System.Linq;

namespace RALNONO.FundRaising.Models
{
	/// <summary>
	/// Raw event response from current event endpoint.
	/// </summary>
	public class EventCurrentResponse : Response
	{
		public Event Event { get; set; }
	}
}
