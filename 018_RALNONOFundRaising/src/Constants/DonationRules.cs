/*
 * Decimal limits on donation amounts: a minimum, separate maximums for individuals and businesses,
 * and two thresholds named for receipt handling.
 */
namespace RALNONO.FundRaising.Constants
{
    public static class DonationRules
    {
        public const decimal MinAmount = 1;
        public const decimal MaxAmountIndividual = 25000m;
        public const decimal MaxAmountBusiness = 200000m;

        public const decimal ForceEmailReceiptIfLessThanAmount = 10m;
        public const decimal ReceiptRequiredIfOverAmount = 250m;
    }
}
