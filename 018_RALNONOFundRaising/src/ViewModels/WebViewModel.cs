/*
 * Screen that shows a titled page from a URL or an HTML string taken from a WebParam. Its action
 * bar command either closes the screen or logs the user out.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation(null)]
    public class WebViewModel : ViewModelBase, ITitle, ITrackingInfo
    {
        private bool _logoutOnClose;

        /// <summary>
        /// Title, Url, Html and the logout flag are copied from the WebParam before base.Prepare is
        /// called.
        /// </summary>
        public override void Prepare(IParameter param)
        {
            var webParam = param as WebParam;
            Title = webParam.Title;
            Url = webParam.Url;
            Html = webParam.Html;
            _logoutOnClose = webParam.LogoutOnClose;
            base.Prepare(param);
        }

        private string _html;
        public string Html
        {
            get => _html;
            set
            {
                _html = value;
                RaisePropertyChanged(() => Html);
            }
        }

        private string _url;
        public string Url
        {
            get => _url;
            private set
            {
                _url = value;
                RaisePropertyChanged(() => Url);
            }
        }

        private string _title;
        public string Title
        {
            get => _title;
            private set
            {
                _title = value;
                RaisePropertyChanged(() => Title);
            }
        }

        private IMvxCommand _actionBarCommand;
        /// <summary>
        /// Built once. With the logout flag set, it logs out and shows login, passing true, instead
        /// of just closing this screen.
        /// </summary>
        public IMvxCommand ActionBarCommand => _actionBarCommand ?? (_actionBarCommand = new MvxAsyncCommand(async () =>
        {
            if (_logoutOnClose)
            {
                await LogoutAndShowLoginAsync(true);
            }
            else
            {
                await NavService.Close(this);
            }
        }));

        public string TrackingCategory => "UX";
        /// <summary>
        /// The tracked screen name is the page title, so it depends on the WebParam.
        /// </summary>
        public string TrackingScreenName => Title;
        public string TrackingLabel => "web view";

        /// <summary>
        /// Loading errors are reported as warnings through Instrument and are not shown to the user
        /// here.
        /// </summary>
        public void ReportLoadingError(string errorString)
        {
            Instrument.TrackWarning(errorString);
        }
    }
}
