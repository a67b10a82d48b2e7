/*
 * Adds the team id to the event request's id and type: TeamId is fetched from the event cache on
 * each read, blocking until the fetch completes, while EventId and EventType pass through from the
 * wrapped event request.
 */
using Acr.UserDialogs;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Models
{
	public class EventTeamSubmitRequest : SubmitRequestBase
	{
		private readonly EventSubmitRequest eventSubmitRequest;

		private readonly IEventCache eventCache;

		public EventTeamSubmitRequest( IStore store,  IDeviceRepository deviceRepo, IEventCache eventCache, EventSubmitRequest eventSubmitRequest) : base(store, deviceRepo)
		{
			this.eventCache = eventCache;
			this.eventSubmitRequest = eventSubmitRequest;
		}
		

		public string TeamId => eventCache.FetchWithChildrenAsync().Result?.TeamId;
		public string EventId => eventSubmitRequest.EventId;

		public int EventType => eventSubmitRequest.EventType;
	}
}
