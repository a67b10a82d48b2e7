/*
 * Describes the My Profile entry of the home tab bar: the host view model type the tab shows, its
 * own icon prefix "myprofile", and the HomeTab value it stands for.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using System;

namespace RALNONO.FundRaising.ViewModels
{
    public class TabMyProfile : Tab<HomeTab>
    {
        public override Type HostViewModelType
        {
            get { return typeof(MyProfileHostViewModel); }
        }

        public override string IconPrefix
        {
            get { return "myprofile"; }
        }

        public override HomeTab EnumValue    
        {
            get { return HomeTab.MyProfile; }
        }

        public TabMyProfile(ITabHelper tabHelper) : base(tabHelper)
        {
        }
    }
}
