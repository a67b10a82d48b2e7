using RALNONO.FundRaising.Interfaces;
using MvvmCross;

namespace RALNONO.FundRaising.Models
{
    /// <summary>
    /// Team donor history row; the constructor resolves the current user from the IoC container.
    /// </summary>
    public class TeamDonorHistoryRecrod : PersonalHistoryRecordBase
    {
        private readonly ICurrentUser _currentUser;

        public TeamDonorHistoryRecrod()
        {
            this._currentUser = Mvx.IoCProvider.Resolve<ICurrentUser>();
        }

        // Anonymous donations should only show on details view for teams they are captains on.
        public override string SortName => this._currentUser.IsTeamCaptain || !this.Anonymous ? base.SortName : "Anonymous Donor";

        /// <summary>
        /// Fire-and-forget: the returned task is not awaited, so cache update failures are not
        /// observed here.
        /// </summary>
        protected override void UpdateHistoryCache()
        {
            Mvx.IoCProvider.Resolve<IHistoryCache>().UpdateAsync(this);
        }
    }
}
