/*
 * Detects card brands from a number: a minimum digit count, a full-length check, brand and name
 * lookups, and an acceptance test that returns the brand through an out parameter.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ICardTypeHelper
    {
        int MinDigits { get; }
        bool HasFullLength(string creditCardNumber);
        string GetCardTypeName(string cardNumber);
        CardType GetCardType(string cardNumber);
        bool IsCardTypeAccepted(string number, out CardType cardType);
    }
}
