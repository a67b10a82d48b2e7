/*
 * Wraps the gateway's check-in calls for an event participant: checking in with an amount turned
 * in, reading check-in status, and undoing a check-in. Both collaborators are resolved from the
 * MvvmCross container in the constructor rather than injected.
 */
using System.Threading.Tasks;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using MvvmCross;

namespace Shared.Repositories
{
    public class CheckInRepository:ICheckinRepository
    {
        #region Fields

        readonly IGatewayApi _gatewayApi;
        readonly IRequestHelper _requestHelper;

        #endregion

        #region Constructors
		/// <summary>
		/// Resolves at construction, so IRequestHelper and IGatewayApi must already be registered
		/// when this repository is created.
		/// </summary>
		public CheckInRepository()
		{
			_requestHelper = Mvx.IoCProvider.Resolve<IRequestHelper>();
			_gatewayApi = Mvx.IoCProvider.Resolve<IGatewayApi>();
		} 

		#endregion
		
		#region Methods
		
		async public Task<bool> CheckInAsync(string eventId, string constituentId, decimal amountTurnedIn)
		{
			var checkInRequest = Mvx.IoCProvider.IoCConstruct<CheckInRequest>();

			checkInRequest.EventId = eventId;
			checkInRequest.ConsId = constituentId;
			checkInRequest.AmountTurnedIn = amountTurnedIn;

			var response = await _gatewayApi.CheckInAsync(checkInRequest);

			// Reports the gateway outcome as a bool through the Success extension, so a failed
			// call reads as false rather than throwing.
			return response.Success();
		} 
		
		async public Task<bool> HasCheckedInAsync(string constituentId)
		{
			var request = _requestHelper.GetEventSubmitRequest();

			var response = await _gatewayApi.GetCheckInStatusAsync(request, constituentId);
			
			if(response.Success())
			{
				return response.Content.IsCheckedIn;
			}

			// False is a valid status here, so a failed status call is signalled by throwing
			// instead of returning a value.
			throw new System.Exception("Error loading Status");
		}
        
        async public Task<bool> UndoCheckInAsync(string eventId, string constituentId)
		{
			var checkInRequest = Mvx.IoCProvider.IoCConstruct<CheckInRequest>();

			checkInRequest.EventId = eventId;
			checkInRequest.ConsId = constituentId;

			var response = await _gatewayApi.UndoCheckInAsync(checkInRequest);

			return response.Success();
		}

        #endregion
    }
}
