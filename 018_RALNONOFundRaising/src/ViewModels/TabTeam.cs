using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using System;

namespace RALNONO.FundRaising.ViewModels
{
    /// <summary>
    /// Team page tab; it has no host view model, so the page view model built by the base class is
    /// shown directly.
    /// </summary>
    public class TabTeam : TabPersonalTeamBase
    {
        public override Type HostViewModelType
        {
            get { return null; }
        }

        public override Type ViewModelType
        {
            get { return typeof(TeamPageViewModel); }
        }

        public override Pages EnumValue
        {
            get { return Pages.Team; }
        }

        public TabTeam(ITabHelper tabHelper) : base(tabHelper)
        {
        }
    }
}
