/*
 * Check-in list model that turns a participant search response into list items. Each participant
 * gets this view model as Parent and starts loading its details in the background. The list is
 * returned at once, so items can show before their details arrive.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.Models
{
    [Navigation("Check-In")]
    public class CheckInViewModel : CheckInBaseViewModel<ParticipantViewModel>
    {
        protected override IEnumerable<ParticipantViewModel> GetFromResult(Refit.ApiResponse<EventParticipantSearchResponse> response)
        {
            var list = response.Content.Participants;
            foreach (var participant in list)
            {
                participant.Parent = this;
                // The load is not awaited, so a failure here does not stop the list from being
                // returned.
                Task.Run(participant.DetailLoadingInfo.StartLoadingAsync);
            }
            return list;
        }
        
    }
}
