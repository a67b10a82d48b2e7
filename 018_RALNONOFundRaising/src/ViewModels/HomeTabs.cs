/*
 * A fixed list of home screen tabs added in this order: home, donations, fundraise, my profile,
 * more, each built with the same tab helper.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using System.Collections.Generic;

namespace RALNONO.FundRaising.ViewModels
{
    public class HomeTabs : List<Tab<HomeTab>>
    {
        public HomeTabs(ITabHelper tabHelper)
        {
            Add(new TabHome(tabHelper));
            Add(new TabDonations(tabHelper));
            Add(new TabFundraise(tabHelper));
            Add(new TabMyProfile(tabHelper));
            Add(new TabMore(tabHelper));
        }
    }
}
