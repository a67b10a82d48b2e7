/*
 * Team search response whose Records list is simply the inherited Teams list.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.ViewModels;


namespace RALNONO.FundRaising.Models
{
    public class AllTeamsHistoriesResponse : TeamSearchResponse
    {
        public override List<AllTeamsHistoryViewModel> Records => Teams;
    }
}
