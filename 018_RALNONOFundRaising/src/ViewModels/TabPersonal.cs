/*
 * Describes the Personal page tab: no host view model type, PersonalPageViewModel as the view
 * model that TabPersonalTeamBase builds and initializes, and the Pages.Personal value.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using System;

namespace RALNONO.FundRaising.ViewModels
{
    public class TabPersonal : TabPersonalTeamBase
    {
        public override Type HostViewModelType
        {
            get { return null; }
        }

        public override Type ViewModelType
        {
            get { return typeof(PersonalPageViewModel); }
        }

        public override Pages EnumValue
        {
            get { return Pages.Personal; }
        }

        public TabPersonal(ITabHelper tabHelper) : base(tabHelper)
        {
        }
    }
}
