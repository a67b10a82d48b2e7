/*
 * Request that joins the current user's constituent id with the team id, event id and event type
 * of a wrapped team request. Nothing is copied at construction: each property reads through the
 * team request, which in turn reads the event request and the event cache at that moment.
 */
using Acr.UserDialogs;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Models
{
	public class EventTeamConstituentSubmitRequest : SubmitRequestBase
	{

		private readonly EventTeamSubmitRequest eventTeamSubmitRequest;

		protected ICurrentUser CurrentUser { get; }
		

		protected IEventCache EventCache { get;  }


		public EventTeamConstituentSubmitRequest(ICurrentUser currentUser, IEventCache eventCache, IStore store, IDeviceRepository deviceRepo, EventTeamSubmitRequest eventSubmitRequest) : base(store, deviceRepo)
		{
			this.eventTeamSubmitRequest = eventSubmitRequest;
			this.CurrentUser = currentUser;

			EventCache = eventCache;

		}

		public string ConstituentId => CurrentUser.ConstituentId;
		
		public string TeamId => eventTeamSubmitRequest.TeamId;
		/// <summary>
		/// Only this property allows a null team request, returning null.
		/// </summary>
		public string EventId => eventTeamSubmitRequest?.EventId;

		public int EventType => eventTeamSubmitRequest.EventType;

	}
}
