/*
 * Abstract response that holds the team's progress record in Result and per-member history view
 * models in MemberResults.
 */
using RALNONO.FundRaising.ViewModels;
using System.Collections.Generic;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.Models
{
    public abstract class TeamFundraisingProgressResult : Responses<MyTeamHistoryViewModel>
    {
        public TeamFundraisingProgress Result { get; set; }

        public List<MyTeamHistoryViewModel> MemberResults { get; set; }
    }
}
