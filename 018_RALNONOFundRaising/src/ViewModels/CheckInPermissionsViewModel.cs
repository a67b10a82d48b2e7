/*
 * Turns an event participant search response into check-in permission rows, one per participant.
 * Each row is linked back to this view model as Parent and carries its EventId and EventType. Each
 * row's detail loading is started on the thread pool without being awaited, so the list returns at
 * once while details fill in later.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using Refit;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation("Check-In Permissions")]
    public class CheckInPermissionsViewModel :
        CheckInBaseViewModel<CheckInPermissionParticipantViewModel>
    {
        protected override IEnumerable<CheckInPermissionParticipantViewModel>
            GetFromResult(ApiResponse<EventParticipantSearchResponse> response)
        {
            var participants = response.Content.Participants;
            // An empty participant list returns a new empty list straight away.
            if (!participants.Any())
            {
                return new List<CheckInPermissionParticipantViewModel>();
            }

            var ret = new List<CheckInPermissionParticipantViewModel>();
            foreach (var p in participants)
            {
                var participant = new CheckInPermissionParticipantViewModel
                {
                    ConstituentId = p.ConstituentId,
                    EventId = EventId,
                    Parent = this,
                    NameAndStatus = p.NameAndStatus,
                    TeamName = p.TeamName,
                    ConstituentName = p.ConstituentName,
                    EventType = EventType
                };

                // The task from Task.Run is discarded, so this method does not wait for loading
                // and does not observe its exceptions.
                Task.Run(participant.DetailLoadingInfo.StartLoadingAsync);

                ret.Add(participant);
            }

            return ret;
        }
    }
}
