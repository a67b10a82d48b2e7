/*
 * Page response type for personal pages, adding nothing to PageResponse.
 */
namespace RALNONO.FundRaising.Models
{
    public class PersonalPageResponse : PageResponse
    {
    }
}
