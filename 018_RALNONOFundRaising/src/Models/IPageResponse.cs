/*
 * Responses that carry a settable PageInfo page object.
 */
namespace RALNONO.FundRaising.Models
{
    public interface IPageResponse
    {
        PageInfo Page { get; set; }
    }
}
