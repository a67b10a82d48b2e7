/*
 * Describes the Home entry of the home tab bar by its host view model type and HomeTab value,
 * keeping the base class's icon prefix.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using System;

namespace RALNONO.FundRaising.ViewModels
{
    public class TabHome : Tab<HomeTab>
    {
        public override Type HostViewModelType
        {
            get { return typeof(HomeHostViewModel); }
        }

        public override HomeTab EnumValue
        {
            get { return HomeTab.Home; }
        }

        public TabHome(ITabHelper tabHelper) : base(tabHelper)
        {
        }
    }
}
