/*
 * Classifies links for video content. IsYouTubeUrlAsync first probes connectivity, then sorts a
 * URL into Facebook/Twitter, YouTube, image-or-video or invalid. ExtractYoutubeIdAsync and
 * IsYouTubeEmbeddedUrlAsync build on that result, so both give empty or false when offline. StrExt
 * supplies a string Contains that takes a StringComparison.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using MvvmCross;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Helper
{
    internal static class StrExt
    {
        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            return source.IndexOf(toCheck, comp) >= 0;
        }
    }

    public static class VideoHelper
    {
        public static async Task<string> ExtractYoutubeIdAsync(string url)
        {
            // see http://stackoverflow.com/questions/5830387/how-to-find-all-youtube-video-ids-in-a-string-using-a-regex
            const string pattern = @"(?:youtube\.com\/(?:[^\/]+\/.+\/|(?:v|e(?:mbed)?)\/|.*[?&]v=)|youtu\.be\/)([^""&?\/ ]{11})";
            var regEx = new Regex(pattern);
            // Group 1 holds the 11 characters after youtu.be/, /embed/, /v/ or v=, stopping at a
            // quote, &, ?, / or space. No match gives an empty string, and a short link ending in
            // /abcdefghijk yields abcdefghijk.
            var youTubeId = regEx.Match(url).Groups[1].Value;

            if (!youTubeId.IsNullOrEmpty())
            {
                // The ID is returned only once the URL is also classified as YouTube, which needs
                // a live connection.
                if (await IsYouTubeUrlAsync(url) == UrlStatus.Youtube)
                {
                    return youTubeId;
                }
            }

            return "";
        }

        public static async Task<bool> IsValidYoutubeEmbeddedIdAsync(string id)
        {
            var requestUrl = "https://www.youtube.com/oembed?format=json&url=http://www.youtube.com/watch?v=" + id;
            HttpClient client = new HttpClient();
            try
            { 
                // A success status from YouTube's oEmbed lookup counts as a valid ID; any request
                // failure is swallowed and reads as false.
                var result = await client.GetAsync(requestUrl);

                return result.IsSuccessStatusCode;
            }
            catch
            {
            }

            return false;
        }

        public static async Task<bool> IsYouTubeEmbeddedUrlAsync(string url)
        {
            if (!string.IsNullOrWhiteSpace(url))
            {
                try
                {
                    if (await IsYouTubeUrlAsync(url) != UrlStatus.Youtube)
                    {
                        return false;
                    }

                    var uri = new Uri(url);
                    var s = uri.Segments;

                    // Uri.Segments for the path /embed/ID are "/", "embed/" and "ID", so three or
                    // more segments with embed/ second mark an embedded URL.
                    return (s.Length >= 3 && s[1].Equals("embed/", StringComparison.OrdinalIgnoreCase));
                }
                catch (Exception ex)
                {
                    Mvx.IoCProvider.Resolve<IInstrument>().ReportHandled(ex);
                }

                return false;
            }

            return false;
        }

        public static async Task<UrlStatus> IsYouTubeUrlAsync(string url)
        {
            //to test for internet connection
            WebRequest webRequest = WebRequest.Create("http://clients3.google.com/generate_204");

            try
            {
                WebResponse response = await webRequest.GetResponseAsync();

                HttpWebResponse httpResponse = (HttpWebResponse)response;
                // Only a 204 reply counts as connected. Any other status, or an exception such as
                // a DNS failure, returns NoValidconnection before the URL is examined.
                if (httpResponse.StatusCode != HttpStatusCode.NoContent)
                {
                    return UrlStatus.NoValidconnection;
                }
            }
            catch (Exception)
            {
                // no connection
                return UrlStatus.NoValidconnection;
            }

            if (!string.IsNullOrWhiteSpace(url))
            {
                try
                {
                    // Checked on the raw text, case-sensitively and before parsing, so any string
                    // containing either word anywhere is treated as social media even if it is not
                    // a valid URL.
                    if (url.Contains("twitter") || url.Contains("facebook"))
                    {
                        return UrlStatus.FacebookTwitter;
                    }
                    else
                    {
                        var uri = new Uri(url);

                        if (uri.Host.Contains("youtube") || uri.Host.Contains("youtu.be"))
                        {
                            return UrlStatus.Youtube;
                        }

                        // make http request and see if valid
                        if (IsValidUrl(url))
                        {
                            // Other http or https URLs are fetched and judged by the top-level
                            // media type: video/mp4 or image/png give ImageOrVideo, while
                            // text/html gives InvalidUrl.
                            WebRequest request = WebRequest.Create(uri);
                            WebResponse response = await request.GetResponseAsync();

                            if (string.IsNullOrEmpty(response.ContentType))
                            {
                                return UrlStatus.InvalidUrl;
                            }
                            var mediaType = response.ContentType;
                            var type = mediaType.Split('/')[0];
                            return type.Contains("video") || type.Contains("image")
                                ? UrlStatus.ImageOrVideo
                                : UrlStatus.InvalidUrl;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Network and parse errors are reported and end as InvalidUrl.
                    Mvx.IoCProvider.Resolve<IInstrument>().ReportHandled(ex);
                }

                // Reached for non-http schemes and after any caught error, for example a relative
                // URL that makes new Uri throw.
                return UrlStatus.InvalidUrl;
            }

            return UrlStatus.InvalidUrl;
        }

        public static string ToYouTubeEmbeddedUrl(string youTubeId)
        {
            return $"https://www.youtube.com/embed/{youTubeId}";
        }

        public static bool IsValidUrl(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return false;
            }

            Uri urlResult;
            // Only absolute http or https URIs pass; relative paths and schemes such as ftp return
            // false.
            return Uri.TryCreate(url, UriKind.Absolute, out urlResult)
                   && (urlResult.Scheme == "http" || urlResult.Scheme == "https");
        }
    }
}
