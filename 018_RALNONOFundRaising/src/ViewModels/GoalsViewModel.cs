/*
 * Pager of goal pages whose first page is a fundraise-now page added at construction. KeepFirst is
 * overridden to true for the base list. On each page change it sends an analytics event named
 * after the current page: a goal page's owner, the fundraise-now title, or "not a page" when the
 * index matches no page.
 */
using System.Linq;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.ViewModels
{
    public class GoalsViewModel : ListViewModel<IGoalViewModel>
    {
        readonly FundraiseNowViewModel _fundraiseNowViewModel = new FundraiseNowViewModel();

        public GoalsViewModel()
        {
            PageViewModels.Add(_fundraiseNowViewModel);
        }

        protected override bool KeepFirst
        {
            get { return true; }
        }

        protected override void OnCurrentIndexChanged()
        {
            base.OnCurrentIndexChanged();
            Analytics.TrackEvent(AnalyticsEvent.HomeGoalsSwipe, "goal_page", PageName);
        }

        private string PageName
        {
            get
            {
                // ElementAtOrDefault returns null for an index out of range, which falls through
                // to "not a page".
                var viewModel = PageViewModels.ElementAtOrDefault(CurrentIndex);
                var goalViewModel = viewModel as IGoalViewModel;

                if (goalViewModel != null)
                {
                    return goalViewModel.WhoseGoal;
                }

                var fundraiseViewModel = viewModel as FundraiseNowViewModel;

                if (fundraiseViewModel != null)
                {
                    return fundraiseViewModel.FundraiseTitle;
                }

                return "not a page";
            }
        }
    }
}
