/*
 * Team progress result whose Records list is the base's MemberResults list.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Models
{
    public class MyTeamHistoriesResponse : TeamFundraisingProgressResult
    {
        public override List<MyTeamHistoryViewModel> Records => MemberResults;
    }
}
