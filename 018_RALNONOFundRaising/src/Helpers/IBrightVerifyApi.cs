/*
 * Refit interface that issues a GET to /emails.json; Refit sends the address and apikey parameters
 * as query string values.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Refit;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.Helpers
{
    public interface IBrightVerifyApi 
    {
        [Get("/emails.json")]
        Task<BrightVerifyResponse> VerifyEmail(string address, string apikey);
    }
}
