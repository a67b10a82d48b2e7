/*
 * Holds a profile photo URL for a parent model and fetches it lazily. HasIsReadyChanged tracks the
 * subclass's readiness test and raises ReadyToFetchPhotoUrls on each transition. The model's own
 * PropertyChanged handler reacts by fetching photos when ready and no URL is held yet. Subclasses
 * supply the fetch, the URL extraction, the readiness test and an Info text used in logs. A
 * changed URL is copied to the parent and to a history cache.
 */
namespace RALNONO.FundRaising.ViewModels
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using Interfaces;
    using Microsoft.Extensions.Logging;
    using Newtonsoft.Json;
    using Refit;
    using Repositories;
    using Shared.Repositories;

    public abstract class ProfilePhotoViewModel<TParent> : ViewModelBase
        where TParent : MvvmCross.ViewModels.MvxNotifyPropertyChanged, IHasUrl
    {
        private readonly IHistoryCache _historyCache;
        private string _url;
        private bool _isReady;
        private readonly string DefaultPhotoUrl = "res:no_profile";

        protected ProfilePhotoViewModel(IHistoryCache historyCache, IProfileRepository profileRepository)
        {
            ProfileRepository = profileRepository;
            _historyCache = historyCache;
            // Subscribes to its own PropertyChanged, so raising ReadyToFetchPhotoUrls is what
            // starts a fetch.
            PropertyChanged += ProfilePhotoViewModel_PropertyChanged;
        }

        private async void ProfilePhotoViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ReadyToFetchPhotoUrls))
            {
                // Url equals the default only while _url is null or empty, so a URL already held
                // is never fetched again. If the first result extracts to null, one more fetch is
                // made; an empty string gets no retry.
                if (ReadyToFetchPhotoUrls && Url == DefaultPhotoUrl)
                {
                    ApiResponse<Models.PhotosResponse> fetchResult = await Task.Run(FetchPhotosSafeAsync);
                    Url = ExtractUrl(fetchResult);
                    if (_url == null)
                    {
                        // Try again
                        Url = ExtractUrl(await Task.Run(FetchPhotosSafeAsync));
                    }
                }
            }
        }

        private async Task<ApiResponse<Models.PhotosResponse>> FetchPhotosSafeAsync()
        {
            return await CallServerHandleErrorsAsync(arg => FetchPhotosAsync(), null, null, null, null, false);
        }

        protected abstract string ExtractUrl(ApiResponse<Models.PhotosResponse> apiResponse);
        public abstract string Info { get; }

        public string Error
        {
            get
            {
                // Same literal as DefaultPhotoUrl.
                return "res:no_profile";
            }
        }

        public string Url
        {
            get
            {
                if (!string.IsNullOrEmpty(_url))
                    return _url;
                return DefaultPhotoUrl;
            }

            set
            {
                // Null and empty count as equal, so going from null to empty raises nothing and
                // leaves Parent and the cache alone, though _url is still replaced.
                var changed = (value ?? string.Empty) != (_url ?? string.Empty);
                if (changed)
                {
                    Log.LogTrace("Url new: {0} old: {1} {2}", value, _url, Info);
                }

                _url = value;
                if (changed)
                {
                    RaisePropertyChanged(() => Url);

                    if (Parent != null)
                    {
                        Parent.Url = value;
                        // Writes the new value to the Url column under the parent's type name, for
                        // the entry the parent's Where selects.
                        _historyCache.UpdateSingleColumnAsync(Parent.GetType().Name, nameof(Url), value, Parent.Where);
                    }
                }
            }
        }

        public TParent Parent { get; set; }

        [JsonIgnore]
        public bool ReadyToFetchPhotoUrls
        {
            get
            {
                return IsReadyToFetchPhotoUrls();
            }
        }

        protected abstract Task<ApiResponse<Models.PhotosResponse>> FetchPhotosAsync();

        protected abstract bool IsReadyToFetchPhotoUrls();

        /// <summary>
        /// Must be called after the inputs to IsReadyToFetchPhotoUrls change. For example, a change
        /// from false to true raises the event and may start a fetch, while true to true raises
        /// nothing.
        /// </summary>
        public void HasIsReadyChanged()
        {
            var isReady = ReadyToFetchPhotoUrls;
            var changed = _isReady != isReady;
            _isReady = isReady;

            if (changed)
            {
                RaisePropertyChanged(() => ReadyToFetchPhotoUrls);
            }
        }

        public Shared.Repositories.IProfileRepository ProfileRepository { get; }
    }
}
