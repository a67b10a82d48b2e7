/*
 * Manages the signed-in user's event profile photo. ConstituentId comes from the login repository,
 * and URLs are pulled from photo responses by the URL helper. A messenger subscription sets Url
 * whenever a PhotoUrlUpdated message arrives. Once IsHome is set to true, each Url change also
 * writes the parent event's ProfilePhotoUrl into the event cache's table.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Messages;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using MvvmCross.Plugin.Messenger;
using Shared.Repositories;
using System;
using System.ComponentModel;

namespace RALNONO.FundRaising.ViewModels
{
    public class EventProfilePhotoViewModel : MyTeamProfilePhotoViewModelBase<EventViewModel>
    {
        private readonly IEventCache _eventCache;
        private readonly ILoginRepository _loginRepository;
        private MvxSubscriptionToken _mvxSubscriptionToken;
        private bool _isHome;

        public EventProfilePhotoViewModel(IMvxMessenger messenger, IEventCache eventCache, ILoginRepository loginRepository, IHistoryCache historyCache, IProfileRepository profileRepository, IUrlHelper urlHelper) : base(historyCache, profileRepository, urlHelper) 
        {
            _eventCache = eventCache;
            _loginRepository = loginRepository;
            // The token is kept in a field so the messenger subscription stays alive for this
            // instance.
            _mvxSubscriptionToken = messenger.Subscribe<PhotoUrlUpdated>(UpdateUrl);
        }

        private void UpdateUrl(PhotoUrlUpdated obj)
        {
            Url = obj.Url;
        }

        private async void EventProfilePhotoViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Url) && Parent != null)
            {
                // Writes Parent.ProfilePhotoUrl, not Url itself, into the EventViewModel table's
                // ProfilePhotoUrl column for the row with Parent.Id. Nothing is written while
                // Parent is null.
                await ((ISqlCache)_eventCache).UpdateSingleColumnAsync(nameof(EventViewModel), nameof(EventViewModel.ProfilePhotoUrl), Parent.ProfilePhotoUrl, Parent.Id);
            }
        }

        protected override string ExtractUrl(Refit.ApiResponse<PhotosResponse> apiResponse)
        {
            return UrlHelper.ExtractFullUrl(apiResponse);
        }

        public override string ConstituentId => _loginRepository.UserConstituentId;

        public bool IsHome
        {
            get => _isHome;
            set
            {
                _isHome = value;
                // The handler is added on every true assignment and never removed, so setting
                // IsHome true twice makes each Url change update the cache twice.
                if (_isHome)
                {
                    PropertyChanged += EventProfilePhotoViewModel_PropertyChanged;
                }
            }
        }
    }
}
