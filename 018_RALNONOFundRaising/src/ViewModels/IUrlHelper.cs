/*
 * Extracts full and thumbnail photo URLs from Refit photo responses, singly or as a list, and
 * thumbnail URLs from photo info.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Models;
using Refit;

namespace RALNONO.FundRaising.ViewModels
{
    public interface IUrlHelper
    {
        string ExtractFullUrl(ApiResponse<PhotosResponse> response);
        List<string> ExtractFullUrls(ApiResponse<PhotosResponse> response);
        string ExtractThumbnailUrl(ApiResponse<PhotosResponse> response);
        string GetThumbUrl(PhotoInformation photoInfo);
    }
}
