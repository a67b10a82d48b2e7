/*
 * Describes an account that conflicts with the sign-in, giving its login id and login providers.
 * HasError is true only for a positive ErrorCode, so the default 0 or a negative code means no
 * error.
 */
namespace RALNONO.FundRaising.Models
{
    public class ConflictingAccountResponse : ResponseForceSuccess
    {
        public ConflictingAccount ConflictingAccount { get; set; }

        public int ErrorCode { get; set; } = 0;
        public string StatusReason { get; set; }

        public bool HasError => ErrorCode > 0;
    }

    public class ConflictingAccount
    {
        public string LoginId { get; set; }
        public string[] LoginProviders { get; set; }
    }
}
