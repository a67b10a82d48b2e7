/*
 * Edits the team photo. It reuses PhotoViewModel, lets only a team captain edit, uploads through
 * the profile repository's team photo call for the selected event, and falls back to the theme's
 * default team photo when there is none.
 */
using Acr.UserDialogs;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Plugin.PictureChooser;
using Refit;
using Shared.Repositories;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation(null, IsChild = true)]
    public class TeamPhotoViewModel : PhotoViewModel
    {
        /// <summary>
        /// Editing follows the logged-in user's captain status.
        /// </summary>
        public override bool AllowEdit => IsLoggedInUserTeamCaptain;

        public TeamPhotoViewModel(IAuthenticationRepositoryGateway authRepo, IEventRepository eventRepostory, ICurrentUser currentUser, IPermissions permissions, IMvxMessenger messenger, IEditPicture editPicture, IMvxPictureChooserTask pictureChooserTask, IProfileRepository profileRepository, IInstrument instrument, IUrlHelper urlHelper) : base(authRepo, eventRepostory, currentUser, permissions, messenger, editPicture, pictureChooserTask, profileRepository, instrument, urlHelper)
        {
        }

        /// <summary>
        /// The selected event is passed with the photos, so the upload goes to that event's team;
        /// the token lets the caller cancel.
        /// </summary>
        protected override Task<ApiResponse<PhotosResponse>> UploadPhotosAsync(List<PhotoUpload> photos, CancellationToken cts)
        {
            return ProfileRepository.UploadTeamPhotosAsync(SelectedEvent, photos, cts);
        }

        /// <summary>
        /// Always reports true without looking at the response.
        /// </summary>
        protected override async Task<bool> HandlePhotoUrl(ApiResponse<PhotosResponse> serverResult)
        {
            return await Task.FromResult(true);
        }

        /// <summary>
        /// Shown when the team has no photo of its own.
        /// </summary>
        public override string FallbackPhoto => ThemeHelper.DefaultTeamPhoto;
    }
}
