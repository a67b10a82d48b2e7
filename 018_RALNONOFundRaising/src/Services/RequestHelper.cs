/*
 * Hands out submit-request models by resolving them from the MvvmCross container. Whether each
 * call gets a fresh object or a shared one depends on how that type is registered there.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using MvvmCross;

namespace RALNONO.FundRaising.Services
{
    public class RequestHelper : IRequestHelper
    {
        public SubmitRequest GetSubmitRequest()
        {
            return Mvx.IoCProvider.Resolve<SubmitRequest>();
        }

        public EventSubmitRequest GetEventSubmitRequest()
        {
            return Mvx.IoCProvider.Resolve<EventSubmitRequest>();
        }

        public EventTeamSubmitRequest GetEventTeamSubmitRequest()
        {
            return Mvx.IoCProvider.Resolve<EventTeamSubmitRequest>();
        }

        public EventTeamConstituentSubmitRequest GetEventTeamConstiuentSubmitRequest()
        {
            return Mvx.IoCProvider.Resolve<EventTeamConstituentSubmitRequest>();
        }
    }
}
