/*
 * Shared editor for the title and body of a personal or team page. Prepare takes the title, body,
 * event id and team id from the navigation parameter and keeps two copies of the page: one to edit
 * and one left untouched for comparison. SaveBodyAsync closes at once when the body still matches
 * the original. Otherwise it calls the subclass's UpdatePageAsync and, on success, closes with a
 * PageEdited message that carries the page returned by the server.
 */
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using Refit;
using Shared.Repositories;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class PersonalTeamPageEditViewModel : ViewModelBaseEntries, IReturnType
    {
        protected readonly ICurrentUser CurrentUser;
        /// <summary>
        /// Snapshot of the page as it was when the screen opened, compared against Page on save.
        /// </summary>
        private PageInfo _pageInitial;
        private IMvxCommand _saveCommand;
        private readonly IMvxMessenger _messenger;
        public abstract bool IsTeamPage { get; }

        public abstract Task<ApiResponse<PageResponse>> UpdatePageAsync(CancellationToken token);

        protected string EventId { get; set; }

        protected string TeamId { get; set; }

        protected IProfileRepository ProfileRepository { get; }

        protected PersonalTeamPageEditViewModel(ICurrentUser currentUser, IMvxMessenger messenger, IProfileRepository profileRepository)
        {
            ProfileRepository = profileRepository;
            CurrentUser = currentUser;
            _messenger = messenger;
        }

        /// <summary>
        /// The command is created on first access and reused after that.
        /// </summary>
        public IMvxCommand SaveBodyCommand => _saveCommand ?? (_saveCommand = new MvxAsyncCommand(SaveBodyAsync));

        public PageInfo Page { get; set; }

        public override void Prepare(ParameterTypes.IParameter param)
        {
            Log.LogTrace("Initialize: {0}", param);
            // A parameter of any other type makes this cast throw InvalidCastException.
            var parameters = (PersonalTeamEditPageParameter)param;
            var pageTitle = parameters.PageTitle;
            var pageBody = parameters.PageBody;
            Page = new PageInfo { PageTitle = pageTitle, PageBody = pageBody, };
            // A separate instance, so edits to Page leave the snapshot unchanged.
            _pageInitial = new PageInfo { PageTitle = pageTitle, PageBody = pageBody, };
            EventId = parameters.EventId;
            TeamId = parameters.TeamId;

            base.Prepare(param);
        }

        public async Task SaveBodyAsync()
        {
            // The comparison is taken first, and PageBodyText is then cleared whether or not
            // anything is saved.
            var pageHasNotChanged = _pageInitial.SameBody(Page);
            Page.PageBodyText = null;
            if (pageHasNotChanged)
            {
                await NavService.Close(this, CancellationToken.None);
                return;
            }

            // If the call fails, nothing closes and the user stays on the editor.
            var result = await CallServerHandleErrorsAsync(cts => UpdatePageAsync(cts.Token), "Saving", "Cannot update page.", null, null, true);

            if (result.Success())
            {
                // The loading state named after this method is ended before navigating away with
                // the edited page.
                EndLoading(nameof(SaveBodyAsync));
                var message = new Messages.PageEdited(result.Content.Page);
                await NavService.Close(this, message, CancellationToken.None);
            }
        }
    }
}
