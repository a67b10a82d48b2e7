/*
 * Holds one photo's id, its thumbnail, full and custom URLs, and a HasUrl flag.
 */
namespace RALNONO.FundRaising.Models
{
    public class PhotoInformation
    {
        public string Id { get; set; }
        public string ThumbnailUrl { get; set; }
        public string FullUrl { get; set; }
        public string CustomUrl { get; set; }
        public bool HasUrl { get; set; }
    }
}
