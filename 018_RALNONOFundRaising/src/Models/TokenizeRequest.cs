/*
 * Tokenization submit request that carries the payer's name, email, address and card details, a
 * correlation id, and the expected purchase amount as a string.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.Models
{
    public class TokenizeRequest : SubmitRequestBase
    {
        public TokenizeRequest(IStore store, IDeviceRepository deviceRepo) : base(store, deviceRepo)
        {
            // The address and card objects are created up front so callers can fill in their
            // fields without null checks.
            this.primaryAddress = new TokenizeAddress();
            this.secureCardInfo = new TokenizeCardInfo();
        }

        public string lastNameBusiness { get; set; }
        public string firstName { get; set; }
        public string middleInitial { get; set; }
        public TokenizeAddress primaryAddress { get; set; }
        public string email { get; set; }
        public string corellationId { get; set; }
        public string expectedPurchaseAmount { get; set; }
        public TokenizeCardInfo secureCardInfo { get; set; }
    }
}
