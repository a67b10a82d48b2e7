/*
 * Photo screen for the user's own profile photo. It uploads the chosen photos as personal photos
 * for the selected event and records the URL returned by the server. That URL is set on the
 * selected event, written to the event cache as a single-column update of that event's row, and
 * then published as PhotoUrlUpdated. Editing is allowed and there is no fallback photo.
 */
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Plugin.PictureChooser;
using Refit;
using Shared.Repositories;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation(null, IsChild = true)]
    public class PersonalPhotoViewModel : PhotoViewModel
    {
        public override bool AllowEdit => true;
        public IEventCache EventCache { get; }

        public PersonalPhotoViewModel(IAuthenticationRepositoryGateway authRepo, IEventRepository eventRepostory, ICurrentUser currentUser,
                                    IPermissions permissions, IMvxMessenger messenger, IEditPicture editPicture, IMvxPictureChooserTask pictureChooserTask,
                                    IEventCache eventCache, IProfileRepository profileRepository, IInstrument instrument, IUrlHelper urlHelper) :
                                    base(authRepo, eventRepostory, currentUser, permissions, messenger, editPicture, pictureChooserTask, profileRepository, instrument, urlHelper)
        {
            EventCache = eventCache;
        }

        override protected Task<ApiResponse<PhotosResponse>> UploadPhotosAsync(System.Collections.Generic.List<PhotoUpload> photos, CancellationToken cts)
        {
            return ProfileRepository.UploadPersonalPhotosAsync(SelectedEvent, photos, cts);
        }

        override protected async Task<bool> HandlePhotoUrl(ApiResponse<PhotosResponse> serverResult)
        {
            var photoUrl = UrlHelper.ExtractFullUrl(serverResult);
            SelectedEvent.ProfilePhotoUrl = photoUrl;
            // Updates only the ProfilePhotoUrl column of the EventViewModel row whose id is
            // SelectedEvent.Id.
            await EventCache.UpdateSingleColumnAsync(nameof(EventViewModel), nameof(SelectedEvent.ProfilePhotoUrl), SelectedEvent.ProfilePhotoUrl, SelectedEvent.Id);
            // Published after the cache write has completed. The method always returns true.
            _messenger.Publish(new Messages.PhotoUrlUpdated(this, photoUrl));
            return true;
        }

        /// <summary>
        /// A null fallback means no default photo is supplied when none is set.
        /// </summary>
        public override string FallbackPhoto => null;
    }
}
