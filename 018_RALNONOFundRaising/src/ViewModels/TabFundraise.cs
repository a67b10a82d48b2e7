/*
 * Describes the Fundraise entry of the home tab bar: the host view model type the tab shows, its
 * own icon prefix "fundraise", and the HomeTab value it stands for.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using System;

namespace RALNONO.FundRaising.ViewModels
{
    public class TabFundraise : Tab<HomeTab>
    {
        public override Type HostViewModelType
        {
            get { return typeof(FundraiseHostViewModel); }
        }

        public override string IconPrefix
        {
            get { return "fundraise"; }
        }

        public override HomeTab EnumValue
        {
            get { return HomeTab.Fundraise; }
        }

        public TabFundraise(ITabHelper tabHelper) : base(tabHelper)
        {            
        }
    }
}
