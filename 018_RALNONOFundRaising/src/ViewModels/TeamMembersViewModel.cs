/*
 * A history screen for team members that also holds the selected tab index for ITabsView;
 * TeamPageViewModel's ViewMembersCommand navigates here.
 */
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.ViewModels
{
    public class TeamMembersViewModel : HistoryViewModel, ITabsView
    {
        public TeamMembersViewModel(IEventRepository eventRepostory) : base(eventRepostory)
        {
        }

        public int CurrentTabIndex { get; set; }
    }
}
