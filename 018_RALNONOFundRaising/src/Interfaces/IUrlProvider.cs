/*
 * Builds a URL string from a link, a title and a body.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public interface IUrlProvider
    {
        string GetUrl(string link, string title, string body);
    }
}
