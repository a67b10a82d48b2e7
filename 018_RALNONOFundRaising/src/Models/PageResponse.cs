/*
 * Page response carrying event and constituent ids along with the page content.
 */
namespace RALNONO.FundRaising.Models
{
    public class PageResponse : Response, IPageResponse
    {
        public string EventId { get; set; }
        public string ConstituentId { get; set; }
        public PageInfo Page { get; set; }
    }
}
