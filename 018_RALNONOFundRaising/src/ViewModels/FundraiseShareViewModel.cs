/*
 * Share screen for fundraising that gives the shared base its own title, message template and
 * tracking names. DoCloseAsync runs on two paths: from the close command, which first logs an
 * analytics event and then awaits it, and from ViewDisappeared, which starts it without awaiting.
 */
using System.Drawing;
using System.Threading.Tasks;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Theme;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
    public class FundraiseShareViewModel : ShareViewModel, ITrackingInfo
    {
        private IMvxCommand _closeCommand;

        public override string ShareTitle => "Share to Fundraise";

        public string ShareDescription1 =>
            "Share your donation link to friends and family and encourage them to share too.";

        public string ShareDescription2 => "The more you share, the more you raise.";

        public FundraiseShareViewModel(IEventRepository eventRepository) : base(eventRepository)
        {
        }

        protected override MessageTemplateType ShareMessageTemplateType => MessageTemplateType.SharePageFundraising;

        public string TrackingCategory => "Share";

        /// <summary>
        /// Same text as TrackingScreenName.
        /// </summary>
        public string TrackingLabel => TrackingScreenName;

        public string TrackingScreenName => "Share to Fundraise";

        public Color ProgressColor => ThemeHelper.BackgroundColor;

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            // Not awaited, because ViewDisappeared returns void.
            DoCloseAsync();
        }

        public IMvxCommand CloseCommand => _closeCommand ?? (_closeCommand = new MvxAsyncCommand(CloseAsync));

        private async Task CloseAsync()
        {
            Analytics.TrackEvent(AnalyticsEvent.FundraiseShareClose);
            await DoCloseAsync();
        }
    }
}
