/*
 * Declares the gateway check-in calls: record a check-in with the amount turned in, ask whether a
 * constituent has checked in (no event is passed), or undo one.
 */
using System.Threading.Tasks;

namespace Shared.Repositories
{
    /// <summary>
    /// Check-in calls to the gateway.
    /// </summary>
    public interface ICheckinRepository
    {
        Task<bool> CheckInAsync(string eventId, string constituentId, decimal amountTurnedIn);

        Task<bool> HasCheckedInAsync(string constituentId);

        Task<bool> UndoCheckInAsync(string eventId, string constituentId);
    }
}
