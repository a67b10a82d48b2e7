/*
 * Adds one summary Event to the base Response fields, using the JSON mapping that the Event type
 * declares.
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

namespace RALNONO.FundRaising.Models
{
	/// <summary>
	/// Raw event summary response.
	/// </summary>
	public class EventSummaryResponse : Response
	{
		public Event Summary { get; set; }
	}
}
