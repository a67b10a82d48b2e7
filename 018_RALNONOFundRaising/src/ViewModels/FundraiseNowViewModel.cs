/*
 * Home page card with a fixed paged id. When its command runs, it logs a goal tap that carries its
 * title and then asks the navigation service to show the fundraise tab hint.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Presentation;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.ViewModels
{
    public class FundraiseNowViewModel : ViewModelBase, IPagedViewModel
    {
        private ICommand _showFundraisingCommand;

        public string PagedViewId =>"FundraiseNowViewModel";

        public string FundraiseTitle => "FUNdraise Now";

        public ICommand ShowFundraisingCommand =>
            _showFundraisingCommand ?? (_showFundraisingCommand = new MvxAsyncCommand(ShowFundraisingAsync));

        private async Task ShowFundraisingAsync()
        {
            Analytics.TrackEvent(AnalyticsEvent.HomeGoalTap, "goal_page", FundraiseTitle);
            await NavService.ChangePresentation(new ShowTabFundraiseHint());
        }
    }
}
