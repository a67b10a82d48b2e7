/*
 * Lets a user replace or remove a photo. It offers take, upload or delete options, gets an image
 * from the camera or the gallery through CrossMedia after permission checks, and passes it to the
 * crop service with a 400 maximum dimension and 95 percent quality. Camera and gallery flows share
 * one static semaphore, so across all instances only one runs at a time unless the 30-second wait
 * runs out. A save marks PhotoUpload with Update or Delete and builds an upload list, then calls
 * the subclass's UploadPhotosAsync followed by HandlePhotoUrl. On success it sets Url from the
 * returned URL list and publishes PhotoUrlsUpdated. Setting Url re-raises the derived HasPhoto,
 * AllowAddPhoto and AllowUpdatePhoto flags.
 */
namespace RALNONO.FundRaising.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Enums;
    using Extensions;
    using Interfaces;
    using Messages;
    using Microsoft.Extensions.Logging;
    using Models;
    using Plugin.Media;
    using Plugin.Media.Abstractions;
    using Refit;
    using Repositories;
    using Shared.Repositories;
    using Xamarin.Essentials;

    public abstract class PhotoViewModel : MediaViewModel
    {
        /// <summary>
        /// These three texts are shown in the options list and are also matched in the switch in
        /// EditMediaAsync, so a change to one text changes both.
        /// </summary>
        private const string OPTION_TAKE_NEW_PHOTO = "Take New Photo";
        private const string OPTION_UPLOAD_PHOTO = "Upload Photo";
        private const string OPTION_DELETE_PHOTO = "Delete Photo";
        /// <summary>
        /// Passed with PercentQuality to PerformCropAsync for every photo that comes from the
        /// camera or the gallery.
        /// </summary>
        private const int MaxDimension = 400;
        private const int PercentQuality = 95;
        /// <summary>
        /// Static, so one permit is shared by every PhotoViewModel instance: gallery and camera
        /// flows in any instance wait on it and run one at a time.
        /// </summary>
        private static readonly SemaphoreSlim _pickPhotoLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// WaitAsync with this timeout returns false after 30 seconds; the flow then goes on
        /// without holding the lock, and releases it only when it got it.
        /// </summary>
        private static readonly TimeSpan PickPhotoTimeout = TimeSpan.FromSeconds(30);

        protected readonly ICurrentUser CurrentUser;
        private readonly IPermissions _permissions;
        protected readonly MvvmCross.Plugin.Messenger.IMvxMessenger _messenger;
        private readonly IEditPicture _editPicture;
        private readonly MvvmCross.Plugin.PictureChooser.IMvxPictureChooserTask _pictureChooserTask;
        private readonly IInstrument _instrument;
        private PhotoUpload _photoUpload;

        protected PhotoViewModel(
            IAuthenticationRepositoryGateway authRepo,
            IEventRepository eventRepostory,
            ICurrentUser currentUser,
            IPermissions permissions,
            MvvmCross.Plugin.Messenger.IMvxMessenger messenger,
            IEditPicture editPicture,
            MvvmCross.Plugin.PictureChooser.IMvxPictureChooserTask pictureChooserTask,
            IProfileRepository profileRepository,
            IInstrument instrument,
            IUrlHelper urlHelper) :
            base(authRepo, eventRepostory)
        {
            ProfileRepository = profileRepository;
            _instrument = instrument;
            this.UrlHelper = urlHelper;
            _pictureChooserTask = pictureChooserTask;
            _permissions = permissions;
            _messenger = messenger;
            _editPicture = editPicture;
            CurrentUser = currentUser;
            // Created up front so SetAction, Update and Delete can set ActionType without a null
            // check.
            PhotoUpload = new PhotoUpload();
        }

        public PhotoUpload PhotoUpload
        {
            get
            {
                return _photoUpload;
            }

            set
            {
                _photoUpload = value;
                RaisePropertyChanged(() => PhotoUpload);
            }
        }

        public override string Url
        {
            get
            {
                return base.Url;
            }

            set
            {
                // HasPhoto, AllowAddPhoto and AllowUpdatePhoto all read Url, so bindings to them
                // are refreshed here.
                base.Url = value;
                RaisePropertyChanged(() => HasPhoto);
                RaisePropertyChanged(() => AllowAddPhoto);
                RaisePropertyChanged(() => AllowUpdatePhoto);
            }
        }

        public bool HasPhoto
        {
            get
            {
                // Both a null Url and an empty Url count as no photo.
                return !Url.IsNullOrEmpty();
            }
        }

        /// <summary>
        /// While AllowEdit holds, exactly one of AllowAddPhoto and AllowUpdatePhoto is true; when
        /// AllowEdit is false, both are false.
        /// </summary>
        public bool AllowAddPhoto
        {
            get
            {
                return !HasPhoto && AllowEdit;
            }
        }

        public bool AllowUpdatePhoto
        {
            get
            {
                return HasPhoto && AllowEdit;
            }
        }

        public override void SetAction()
        {
            PhotoUpload.ActionType = PhotoActionType.Ignore;
        }

        public override void Update(PhotoActionType photoActionType)
        {
            PhotoUpload.ActionType = photoActionType;
        }

        public bool IsTeamPage { get; set; }

        public IUrlHelper UrlHelper { get; }

        public abstract string FallbackPhoto { get; }
        public abstract bool AllowEdit { get; }

        /// <summary>
        /// Only records Delete on PhotoUpload and sends nothing to the server. The Delete Photo
        /// option works differently: it calls SavePhotoAsync with null data.
        /// </summary>
        public override void Delete()
        {
            Update(PhotoActionType.Delete);
        }

        /// <summary>
        /// Delete Photo is offered only when Url is non-empty, so the list holds two or three
        /// entries in this order.
        /// </summary>
        protected override string[] CreateEditOptions()
        {
            var options = new List<string>()
            {
                OPTION_TAKE_NEW_PHOTO,
                OPTION_UPLOAD_PHOTO
            };

            if (!Url.IsNullOrEmpty())
            {
                options.Add(OPTION_DELETE_PHOTO);
            }

            return options.ToArray();
        }

        protected override async Task EditMediaAsync()
        {
            var choice = await ShowOptionsAsync();
            // Any other result from ShowOptionsAsync falls through with no action.
            switch (choice)
            {
                case OPTION_TAKE_NEW_PHOTO:
                    await TakePhotoFromCameraAsync();
                    break;
                case OPTION_UPLOAD_PHOTO:
                    await PickPhotoFromGalleryAsync();
                    break;
                case OPTION_DELETE_PHOTO:
                    await DeleteMediaItemAsync(MediaType);
                    break;
            }
        }

        private async Task PickPhotoFromGalleryAsync()
        {
            Log.LogTrace("PhotoViewModel: Before Init");
            // The loading indicator covers only the wait for the shared lock and is ended before
            // the picker starts. The finally block ends it again, whichever path ran.
            StartLoading($"", membername: "" + nameof(PickPhotoFromGalleryAsync));
            // After the timeout, locked is false. The pick still runs, and Release is skipped,
            // because with a maximum count of one, releasing an unheld permit would throw
            // SemaphoreFullException.
            var locked = await _pickPhotoLock.WaitAsync(PickPhotoTimeout);
            try
            {
                EndLoading(nameof(PickPhotoFromGalleryAsync));
                await PickPhotoFromGalleryWithRetryAsync();
            }
            finally
            {
                if (locked)
                {
                    _pickPhotoLock.Release();
                }
                EndLoading(nameof(PickPhotoFromGalleryAsync));
            }
        }

        /// <summary>
        /// Initializes CrossMedia, asks for storage read permission, opens the picker without
        /// rotating or keeping metadata, then crops and saves the chosen file. If storage
        /// permission is refused, nothing more happens.
        /// </summary>
        private async Task PickPhotoFromGalleryWithRetryAsync()
        {
            try
            {
                await CrossMedia.Current.Initialize();
                if (await _permissions.HandlePermissionAsync<Xamarin.Essentials.Permissions.StorageRead>(true))
                {
                    var photoPickerAvailable = CrossMedia.Current.IsPickPhotoSupported;
                    Log.LogTrace("PhotoViewModel: IsPickPhotoSupported: {0}", photoPickerAvailable);
                    if (photoPickerAvailable)
                    {
                        // The media file is disposed only after cropping and saving finish, since
                        // CropAsync awaits SavePhotoAsync.
                        using (var mediaFile = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions { RotateImage = false, SaveMetaData = false }))
                        {
                            Log.LogTrace("PhotoViewModel: After Pick");
                            await CropAsync(mediaFile);
                            Log.LogTrace("PhotoViewModel: After Crop");
                        }
                    }
                    else
                    {
                        await AlertAsync("Photo picker not available on device", "Cannot Pick Photo");
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure, including one from cropping or saving, ends loading and is reported
                // before the dialog. Each Retry calls this method again, so the flow repeats until
                // it succeeds or the user declines.
                EndLoading(nameof(PickPhotoFromGalleryWithRetryAsync));
                _instrument.ReportHandled(exc);
                if (await UserDialogs.ConfirmAsync("An Error occured when trying to pick a photo", "Error", "Retry"))
                {
                    await PickPhotoFromGalleryWithRetryAsync();
                }
            }
        }

        private async Task SavePhotoAsync(MediaType mediaType, byte[] data, string origUrl)
        {
            // data - null when deleting photo
            PhotoActionType actionType = (data == null) ? PhotoActionType.Delete : PhotoActionType.Update;

            // Null data picks the delete texts, so DeleteMediaItemAsync shows "Deleting Photo";
            // cropped bytes show "Saving Photo".
            string title = actionType == PhotoActionType.Delete ? "Deleting Photo" : "Saving Photo";
            string errorText = actionType == PhotoActionType.Delete ? "Cannot Delete photo" : "Cannot Save photo";
            // ActionType is set on PhotoUpload before the server call and stays set even if the
            // call fails.
            Update(actionType);

            // CallServerHandleErrorsAsync shows the title and error text, so failures are reported
            // to the user here. The title also shows while saving: only a loading text gives the
            // call the token source it reads.
            ApiResponse<PhotosResponse> serverResult = await CallServerHandleErrorsAsync(
                arg =>
                {
                    return UploadPhotoAsync(mediaType, data, arg.Token);
                }, loadingText: title, errorDialogTitle: title, errorDialogText: errorText);

            // Url and the published URL list change only on a successful response; a failure
            // leaves the previous photo in place.
            if (serverResult.Success())
            {
                UpdateMediaItems(serverResult, mediaType);
            }
        }

        /// <summary>
        /// Uses the media type's numeric value as an index into the full URL list. With two URLs, a
        /// type whose value is 1 takes urls[1]; with a single URL, that type leaves Url unchanged.
        /// PhotoUrlsUpdated is published with the whole list either way.
        /// </summary>
        protected virtual void UpdateMediaItems(ApiResponse<PhotosResponse> result, MediaType mediaType)
        {
            List<string> urls = UrlHelper.ExtractFullUrls(result);
            int index = (int)mediaType;
            if (index <= urls.Count - 1)
            {
                Url = urls[(int)mediaType];
            }

            _messenger.Publish(new PhotoUrlsUpdated(this, urls));
        }

        /// <summary>
        /// Runs inside CallServerHandleErrorsAsync. The subclass upload runs first, then
        /// HandlePhotoUrl sees the response before SavePhotoAsync checks whether it succeeded.
        /// </summary>
        private async Task<ApiResponse<PhotosResponse>> UploadPhotoAsync(MediaType mediaType, byte[] data, CancellationToken cts)
        {
            var serverResult = await UploadPhotosAsync(CreatePhotoUploads(mediaType, data), cts);
            await HandlePhotoUrl(serverResult);
            return serverResult;
        }

        protected abstract Task<bool> HandlePhotoUrl(ApiResponse<PhotosResponse> serverResult);

        protected global::Shared.Repositories.IProfileRepository ProfileRepository { get; }

        /// <summary>
        /// Builds the list passed to UploadPhotosAsync. For Photo2, an Ignore entry comes first, so
        /// the entry carrying the data is second; for any other type, the list holds only that
        /// entry. The data entry is Delete with a null Photo when data is null, and Update with the
        /// bytes otherwise.
        /// </summary>
        private static List<PhotoUpload> CreatePhotoUploads(MediaType mediaType, byte[] data)
        {
            var uploads = new List<PhotoUpload>();

            var uploadToIgnore = new PhotoUpload()
            {
                ActionType = (data == null) ? PhotoActionType.Delete : PhotoActionType.Update,
                Photo = data
            };

            switch (mediaType)
            {
                case MediaType.Photo2:
                    uploads.Add(new PhotoUpload()
                    {
                        ActionType = PhotoActionType.Ignore
                    });
                    break;
            }

            uploads.Add(uploadToIgnore);
            
            return uploads;
        }

        protected abstract Task<ApiResponse<PhotosResponse>> UploadPhotosAsync(List<PhotoUpload> photos, CancellationToken cts);

        private async Task DeleteMediaItemAsync(MediaType mediaType)
        {
            await SavePhotoAsync(mediaType, null, Url); //Note data=null is delete in WWW
        }

        private async Task TakePhotoFromCameraAsync()
        {

            // Uses the same lock and loading pattern as PickPhotoFromGalleryAsync, so camera and
            // gallery flows do not overlap while the lock is held.
            StartLoading($"", membername: "" + nameof(TakePhotoFromCameraAsync));
            var locked = await _pickPhotoLock.WaitAsync(PickPhotoTimeout);
            try
            {
                EndLoading(nameof(TakePhotoFromCameraAsync));
                await TakePhotoFromCameraWithRetryAsync();
            }
            finally
            {
                if (locked)
                {
                    _pickPhotoLock.Release();
                }
                EndLoading(nameof(TakePhotoFromCameraAsync));
            }
        }

        /// <summary>
        /// Nothing happens when CrossMedia reports no camera. Camera permission is asked first, and
        /// storage read only if camera was granted; the alert shows when either one is refused.
        /// </summary>
        private async Task TakePhotoFromCameraWithRetryAsync()
        {
            try
            {
                await CrossMedia.Current.Initialize();
                if (CrossMedia.Current.IsCameraAvailable)
                {
                    var cameraPermissionGranted = await _permissions.HandlePermissionAsync<Xamarin.Essentials.Permissions.Camera>(true);
                    if (cameraPermissionGranted)
                    {
                        cameraPermissionGranted = await _permissions.HandlePermissionAsync<Xamarin.Essentials.Permissions.StorageRead>(true);
                    }

                    if (cameraPermissionGranted)
                    {
                        await Task.Delay(TimeSpan.FromSeconds(1));
                        var storeCameraMediaOptions = new StoreCameraMediaOptions
                        {
                            RotateImage = false
                        };
                        // Rotation is turned off, as in the gallery path. The captured file is
                        // disposed after CropAsync, which includes the save.
                        var medFile = CrossMedia.Current.TakePhotoAsync(storeCameraMediaOptions);
                        using (var mediaFile = await medFile)
                        {
                            await CropAsync(mediaFile);
                        }
                    }
                    else
                    {
                        await AlertAsync("Camera not available on device", "Cannot Take Photo");
                    }
                }
            }
            catch (Exception exc)
            {
                EndLoading(nameof(TakePhotoFromCameraWithRetryAsync));
                _instrument.ReportHandled(exc);
                if (await UserDialogs.ConfirmAsync("An Error occured when trying to take a photo", "Error", "Retry"))
                {
                    await TakePhotoFromCameraWithRetryAsync();
                }
            }
        }

        /// <summary>
        /// A null media file or a null stream ends the flow without saving.
        /// </summary>
        private async Task CropAsync(MediaFile mediaFile)
        {
            Stream stream = mediaFile?.GetStream();
            if (stream != null)
            {
                await CropAsync(stream);
            }
        }

        private async Task CropAsync(Stream stream)
        {
            if (stream != null)
            {
                // The whole stream is read into bytes and cropped with MaxDimension and
                // PercentQuality, and a null result skips the save. The cropped bytes are saved as
                // an Update for this model's MediaType.
                using (var streamCropped = await _editPicture.PerformCropAsync(stream?.ToByteArray(), MaxDimension, PercentQuality))
                {
                    if (streamCropped != null)
                    {
                        var cropData = streamCropped.ToByteArray();
                        await SavePhotoAsync(MediaType, cropData, Url);
                    }
                }
            }
        }
    }
}
