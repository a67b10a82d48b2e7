/*
 * Extension methods on several enums: card name and digit count, a check scan label, mapping goal
 * types to history options, whether a history option allows adding, media scroll and photo tests,
 * and payment type labels with a soft-payment test. Most use a switch; some throw for members they
 * do not list, while others return a default.
 */
using System;
using RALNONO.FundRaising.Interfaces;
using MvvmCross;

namespace RALNONO.FundRaising.Enums
{
    public static class Extensions
    {
        public static string Name(this CardType cardType) => EnumHelper.GetEnumDescription(cardType);

        /// <summary>
        /// Expected digit count of a card number: 16 for Visa, Mastercard, Discover, JCB and
        /// Maestro, 15 for Amex and 14 for Diners Club.
        /// </summary>
        public static int NumberLength(this CardType cardType)
        {
            switch (cardType)
            {
                case CardType.VISA:
                case CardType.MASTERCARD:
                case CardType.DISCOVER:
                case CardType.JCB:
                    return 16;
                case CardType.AMEX:
                    return 15;
                case CardType.DINERSCLUB:
                    return 14;
                case CardType.MAESTRO:
                    return 16;
                case CardType.INSUFFICIENT_DIGITS:
                    // For INSUFFICIENT_DIGITS the count is MinDigits from the ICardTypeHelper
                    // resolved from the container.
                    return Mvx.IoCProvider.Resolve<ICardTypeHelper>().MinDigits;
                default:
                    // Any other card type returns -1, so callers have to treat a negative length
                    // as unknown.
                    return -1;
            }
        }

        /// <summary>
        /// Uses the member name, so a member named X gives Check X.
        /// </summary>
        public static string MiSnapShortDescription(this CheckScanSide side) => $"Check {side}";

        /// <summary>
        /// Personal goals map to Personal history, team goals to TeamMembers and event goals to
        /// AllTeams; any other goal type throws.
        /// </summary>
        public static HistoryOption ToHistoryOption(this GoalType goalType)
        {
            switch (goalType)
            {
                case GoalType.Personal:
                    return HistoryOption.Personal;
                case GoalType.Team:
                    return HistoryOption.TeamMembers;
                case GoalType.Event:
                    return HistoryOption.AllTeams;
                default:
                    throw new ArgumentOutOfRangeException("goalType");
            }
        }

        /// <summary>
        /// Personal and AllTeams always allow adding, while TeamMembers and TeamDonors allow it
        /// only when onTeam is true; an unlisted option throws.
        /// </summary>
        public static bool CanAdd(this HistoryOption option, bool onTeam)
        {
            switch (option)
            {
                case HistoryOption.Personal:
                case HistoryOption.AllTeams:
                    return true;
                case HistoryOption.TeamMembers:
                case HistoryOption.TeamDonors:
                    return onTeam;
                default:
                    throw new ArgumentOutOfRangeException("option", option, null);
            }
        }

        public static bool NeedScroll(this MediaType mediaType)
        {
            // Relies on enum order: every media type declared after Photo1 needs scrolling.
            return mediaType > MediaType.Photo1;
        }

        public static bool IsPhoto(this MediaType mediaType)
        {
            // Only the two photo members count as photos.
            return mediaType == MediaType.Photo1 || mediaType == MediaType.Photo2;
        }

        /// <summary>
        /// Display labels for payment types, where AndroidPay shows as Google Pay; an unlisted type
        /// throws ArgumentException naming it.
        /// </summary>
        public static string GetDesc(this PaymentType paymentType)
        {
            switch (paymentType)
            {
                case PaymentType.Check:
                    return "Check";
                case PaymentType.Cash:
                    return "Cash";
                case PaymentType.CreditCard:
                    return "Credit Card";
                case PaymentType.PayPal:
                    return "PayPal";
                case PaymentType.AndroidPay:
                    return "Google Pay";
                case PaymentType.ApplePay:
                    return "Apple Pay";
                default:
                    throw new ArgumentException($"PaymentType: {paymentType}");
            }
        }

        /// <summary>
        /// PayPal, AndroidPay and ApplePay are soft payments; Check, Cash, CreditCard and any other
        /// value give false.
        /// </summary>
        public static bool IsSoftPayment(this PaymentType paymentType)
        {
            switch (paymentType)
            {
                case PaymentType.PayPal:
                case PaymentType.AndroidPay:
                case PaymentType.ApplePay:
                    return true;
            }

            return false;
        }
    }
}
