/*
 * Builds the profile tabs in order: Personal always, Team only when showTeam is true, then Badges
 * only for RelayForLife and MakingStrides events.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Theme;

namespace RALNONO.FundRaising.ViewModels
{
    public class MyProfileTabs : List<Tab<Pages>>
    {
        public MyProfileTabs(IThemeHelper themeHelper, ITabHelper tabHelper, bool showTeam)
        {
            Add(new TabPersonal(tabHelper));
            if(showTeam)
                Add(new TabTeam(tabHelper));
            var eventType = themeHelper.CurrentEventType;
            // Other event types, NotSet included, get no Badges tab.
            switch (eventType)
            {
                case EventType.RelayForLife:
                case EventType.MakingStrides:
                    Add(new TabBadges(tabHelper));
                    break;
            }
        }
    }
}
