/*
 * Photo view model keyed by a constituent and an event. It fetches that pair's photos from the
 * profile repository only once both ids are non-blank. Each id setter calls HasIsReadyChanged so
 * the base can check readiness again. Subclasses decide which URL to pull from the response.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using MvvmCross.ViewModels;
using Refit;
using Shared.Repositories;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class MyTeamProfilePhotoViewModelBase<TRecord> : ProfilePhotoViewModel<TRecord> where TRecord : MvxNotifyPropertyChanged, IHasUrl
    {
        private string _eventId;
        private string _constituentId;
        public IUrlHelper UrlHelper { get; }

        protected MyTeamProfilePhotoViewModelBase(IHistoryCache historyCache, IProfileRepository profileRepository, IUrlHelper urlHelper) : base(historyCache, profileRepository)
        {
            UrlHelper = urlHelper;
        }

        protected override async Task<ApiResponse<PhotosResponse>> FetchPhotosAsync()
        {
            return await ProfileRepository.GetPhotosAsync(ConstituentId,EventId);
        }

        protected override bool IsReadyToFetchPhotoUrls()
        {
            // Both ids must be non-blank. ConstituentId "abc" with EventId " " is not ready yet.
            return new[] { ConstituentId, EventId }.All(item => !string.IsNullOrWhiteSpace(item));
        }

        public string EventId
        {
            get => _eventId;
            set
            {
                _eventId = value;
                HasIsReadyChanged();
            }
        }

        public virtual string ConstituentId
        {
            get => _constituentId;
            set
            {
                _constituentId = value;
                HasIsReadyChanged();
            }
        }
        /// <summary>
        /// Describes the photo by its two ids, in the form "EventId: x ConstituentId: y".
        /// </summary>
        public override string Info => $"EventId: {EventId} ConstituentId: {ConstituentId}";
    }
}
