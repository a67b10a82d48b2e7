/*
 * Describes the More entry of the home tab bar by its host view model type and HomeTab value,
 * keeping the base class's icon prefix.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using System;

namespace RALNONO.FundRaising.ViewModels
{
    public class TabMore : Tab<HomeTab>
    {
        public override Type HostViewModelType
        {
            get { return typeof(MoreHostViewModel); }
        }

        public override HomeTab EnumValue
        {
            get { return HomeTab.More; }
        }

        public TabMore(ITabHelper tabHelper) : base(tabHelper)
        {
        }
    }
}
