/*
 * Maps donation and fundraising amount choices to decimal values and to a label for tracking.
 * Fixed choices return their literal amounts, and enum values not listed throw
 * ArgumentOutOfRangeException.
 */
using System;

namespace RALNONO.FundRaising
{
    public static class EnumExtensions
    {
        public static decimal GetAmount(this DonationAmount amount, decimal previousAmount = default)
        {
            switch (amount)
            {
                case DonationAmount.ThirtyFive:
                    return 35;
                case DonationAmount.SeventyFive:
                    return 75;
                case DonationAmount.Hundred:
                    return 100;
                // NotSelected and Other return the caller's previous amount, which is 0 when the
                // argument is omitted.
                case DonationAmount.NotSelected:
                case DonationAmount.Other:
                    return previousAmount;
                default:
                    throw new ArgumentOutOfRangeException();
            }

        }

        /// <summary>
        /// Other gives the literal label, and every other choice goes through GetAmount. For
        /// example, Hundred gives "100", and NotSelected with previousAmount 20 gives "20".
        /// </summary>
        public static string GetAmountForTracking(this DonationAmount amount, decimal previousAmount = default)
        {
            if (amount == DonationAmount.Other)
                return "Other";
            else
                return amount.GetAmount(previousAmount).ToString();
        }
        public static decimal GetAmount(this FundraisingAmount amount)
        {
            switch (amount)
            {

                case FundraisingAmount.TwentyFive:
                    return 25;
                case FundraisingAmount.Hundred:
                    return 100;
                // Unlike the donation mapping, Other here carries no previous value and gives 0,
                // the same as NotNow.
                case FundraisingAmount.Other:
                    return 0;
                case FundraisingAmount.NotNow:
                    return 0;
                default:
                    throw new ArgumentOutOfRangeException();
            }

        }

    }
}
