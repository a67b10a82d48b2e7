/*
 * Request base that reads the event id and event type from the event cache on every access,
 * blocking until the cached fetch finishes; with no cached event the id is null and the type is 0.
 */
using Acr.UserDialogs;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Models
{
	public class EventSubmitRequest : SubmitRequestBase
	{
		public EventSubmitRequest(IEventCache eventCache, IStore store, IDeviceRepository deviceRepo) : base(store, deviceRepo)
		{
			EventCache = eventCache;
		}

		protected IEventCache EventCache { get;  }

		public string EventId => EventCache.FetchWithChildrenAsync().Result?.EventId;

		public int EventType => (int)(EventCache.FetchWithChildrenAsync().Result?.EventType ?? 0);

	}
}
