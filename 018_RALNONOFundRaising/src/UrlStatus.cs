/*
 * Six URL classifications, from InvalidUrl at 0 to ImageOrVideo at 5.
 */
namespace RALNONO.FundRaising
{
    public enum UrlStatus
    {
        InvalidUrl = 0,
        Youtube = 1,
        YoutubeNot = 2,
        NoValidconnection = 3,
        FacebookTwitter = 4,
        ImageOrVideo = 5
    }
}
