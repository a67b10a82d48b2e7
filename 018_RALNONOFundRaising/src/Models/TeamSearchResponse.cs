/*
 * Abstract team search response that holds the matching teams as history view models and the total
 * number of results available.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.Models
{
    public abstract class TeamSearchResponse : Responses<AllTeamsHistoryViewModel>
    {
        public int TotalResultsAvailable { get; set; }

        public List<AllTeamsHistoryViewModel> Teams { get; set; }
    }
}
