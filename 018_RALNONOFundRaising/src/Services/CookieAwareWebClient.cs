/*
 * Empty class with only a parameterless constructor, holding no state and offering no methods.
 */
namespace RALNONO.FundRaising.Services
{
    public class CookieAwareWebClient
    {
        public CookieAwareWebClient() { }
    }
}
