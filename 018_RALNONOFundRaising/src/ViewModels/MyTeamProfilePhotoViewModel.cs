/*
 * Team row photo view model that takes the thumbnail URL from the photos response. Fetching and
 * readiness come from its base class.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using Refit;
using Shared.Repositories;

namespace RALNONO.FundRaising.ViewModels
{
    public class MyTeamProfilePhotoViewModel: MyTeamProfilePhotoViewModelBase<Record>
    {
        public MyTeamProfilePhotoViewModel(IHistoryCache historyCache, IProfileRepository profileRepository, IUrlHelper urlHelper) : base(historyCache, profileRepository, urlHelper)
        {
        }

        protected override string ExtractUrl(ApiResponse<PhotosResponse> apiResponse)
        {
            return UrlHelper.ExtractThumbnailUrl(apiResponse);
        }
    }
}
