/*
 * Builds submit request models for events, event teams, team constituents and general submissions,
 * with one factory method for each request type.
 */
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IRequestHelper
    {
        EventSubmitRequest GetEventSubmitRequest();

        EventTeamConstituentSubmitRequest GetEventTeamConstiuentSubmitRequest();

        EventTeamSubmitRequest GetEventTeamSubmitRequest();

        SubmitRequest GetSubmitRequest();
    }
}
