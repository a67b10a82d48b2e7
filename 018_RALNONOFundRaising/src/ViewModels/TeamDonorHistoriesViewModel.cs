/*
 * Lists a team's donor history. It reuses the personal history base with team donor record and
 * response types, supplies the analytics category and label, marks the gifts as team gifts and
 * turns sorting by date on.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using Refit;
using System.Collections.Generic;

namespace RALNONO.FundRaising.ViewModels
{
    public class TeamDonorHistoriesViewModel : PersonalHistoriesViewModelBase<TeamDonorHistoryRecrod, TeamDonorHistoriesResponse>
    {
        public override string TrackingCategory
        {
            get { return "Team Donors"; }
        }

        public override string TrackingLabel
        {
            get { return "Fundraising Helping Hands Team Donor History"; }
        }

        public TeamDonorHistoriesViewModel(IHistoryCache historyCache, IEventRepository eventRepostory) : base(historyCache, eventRepostory)
        {

        }

        /// <summary>
        /// Tells the shared history logic that these records are team gifts rather than personal
        /// ones.
        /// </summary>
        public override bool TeamGift => true;

        /// <summary>
        /// Reads the records from Content.Results, so a response whose Content is null throws here.
        /// </summary>
        protected override List<TeamDonorHistoryRecrod> GetFromResult(ApiResponse<TeamDonorHistoriesResponse> serverResult)
        {
            return serverResult.Content.Results;
        }

        public override bool SupportsSortByDate()
        {
            return true;
        }
    }
}
