/*
 * Tokenizes a donation submit request asynchronously with cancellation support and returns a Refit
 * ApiResponse holding the tokenized result.
 */
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Models;
using Refit;

namespace RALNONO.FundRaising.Services
{
    public interface ICybersourceService
    {
        Task<ApiResponse<TokenizedResponse>> TokenizeDonationAsync(DonationSubmitRequest donation, CancellationToken cancellationToken);
    }
}
