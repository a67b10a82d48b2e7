/*
 * Picks photo URLs out of a photo API response. A single URL comes from the first photo only,
 * while the list form maps every photo. Full URLs fall back to the custom URL, and thumbnails fall
 * back to the full URL. Each pick writes all three URLs to the trace log.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using Microsoft.Extensions.Logging;
using Refit;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALNONO.FundRaising.ViewModels
{
    public class UrlHelper : IUrlHelper
    {
        public ILogger<UrlHelper> Log { get; }

        public UrlHelper(ILogger<UrlHelper> log)
        {
            Log = log;
        }
        public string ExtractFullUrl(ApiResponse<PhotosResponse> response)
        {
            return ExtractUrl(response, GetFullUrl);
        }

        public string ExtractThumbnailUrl(ApiResponse<PhotosResponse> response)
        {
            return ExtractUrl(response, GetThumbUrl);
        }

        /// <summary>
        /// Returns null when the call failed or there are no photos. When the first photo exists
        /// but has no non-blank candidate URL, it returns an empty string instead.
        /// </summary>
        private string ExtractUrl(ApiResponse<PhotosResponse> response, Func<PhotoInformation, string> fnExtractUrl)
        {
            if (response.Success())
            {
                // Only the first photo is used, and a null first entry is treated as no photo.
                var photoInfo = response.Content.Photos.FirstOrDefault();
                if (photoInfo != null)
                {
                    return fnExtractUrl(photoInfo);
                }
            }

            return null;
        }

        public List<string> ExtractFullUrls(ApiResponse<PhotosResponse> response)
        {
            return ExtractUrls(response, GetFullUrl);
        }

        /// <summary>
        /// A null photo becomes an empty string rather than being dropped, so each position matches
        /// its photo; a failed response gives an empty list.
        /// </summary>
        private List<string> ExtractUrls(ApiResponse<PhotosResponse> response, Func<PhotoInformation, string> fnExtractUrl)
        {
            var urls = new List<string>();
            if (response.Success())
            {
                urls.AddRange(response.Content.Photos.Select(photoInformation => photoInformation != null ? fnExtractUrl(photoInformation) : string.Empty));
            }

            return urls;
        }

        /// <summary>
        /// Prefers the thumbnail. For example, a blank ThumbnailUrl with FullUrl "a.jpg" yields
        /// "a.jpg".
        /// </summary>
        public string GetThumbUrl(PhotoInformation photoInfo)
        {
            return GetFirstValidUrl(photoInfo, new[] { photoInfo.ThumbnailUrl, photoInfo.FullUrl });
        }

        /// <summary>
        /// Prefers FullUrl and uses CustomUrl only when FullUrl is blank.
        /// </summary>
        private string GetFullUrl(PhotoInformation photoInfo)
        {
            return GetFirstValidUrl(photoInfo, new[] { photoInfo.FullUrl, photoInfo.CustomUrl });
        }

        private void TraceUrls(PhotoInformation photoInfo)
        {
            Log.LogTrace("PhotoInfo thumb: {0} full: {1} custom: {2}", photoInfo.ThumbnailUrl, photoInfo.FullUrl, photoInfo.CustomUrl);
        }

        /// <summary>
        /// Returns the first candidate that is not null, empty or whitespace, and an empty string
        /// when none is.
        /// </summary>
        private string GetFirstValidUrl(PhotoInformation photoInfo, IEnumerable<string> urls)
        {
            TraceUrls(photoInfo);

            foreach (var url in urls.Where(url => !string.IsNullOrWhiteSpace(url)))
            {
                return url;
            }

            return string.Empty;
        }
    }
}
