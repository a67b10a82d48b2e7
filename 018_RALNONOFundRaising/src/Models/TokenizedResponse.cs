/*
 * Tokenization result that counts as submitted only when a non-empty ProfileToken came back. It
 * also returns the correlation id.
 */
using RALNONO.FundRaising.Extensions;

namespace RALNONO.FundRaising.Models
{
    public class TokenizedResponse : ResponseSubmitted
	{
        public string ProfileToken { get; set; }

        public override bool Submitted => !this.ProfileToken.IsNullOrEmpty();

        public string CorellationId { get; set; }
    }
}
