/*
 * Works out a card's type from the leading digits of its number, using a dictionary in which each
 * key is a start and end prefix pair and each value is a card type. The constructor fills the
 * table and records the longest prefix bound as MinDigits. FromCardNumber checks the number
 * against every interval: one matching type is returned, several give INSUFFICIENT_DIGITS, and
 * none gives UNKNOWN. HasFullLength, GetCardType, GetCardTypeName and IsCardTypeAccepted all build
 * on that result.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using System;
using System.Linq;

namespace RALNONO.FundRaising.Helper
{
    public class CardTypeHelper : Dictionary<KeyValuePair<string, string>, CardType>, ICardTypeHelper
    {
        /// <summary>
        /// Starts at 1 and is raised in the constructor to the length of the longest bound, which
        /// is 4 with the table below.
        /// </summary>
        private readonly int _minDigits = 1;
        public int MinDigits
        {
            get
            {
                return _minDigits;
            }
        }

        public CardTypeHelper()
        {
            //default behavior when the IIN range is a single value
            Add(GetNewPair("2221", "2720"), CardType.MASTERCARD);
            Add(GetNewPair("300", "305"), CardType.DINERSCLUB);
            Add(GetNewPair("309", null), CardType.DINERSCLUB);
            Add(GetNewPair("34", null), CardType.AMEX);
            Add(GetNewPair("3528", "3589"), CardType.JCB);
            Add(GetNewPair("36", null), CardType.DINERSCLUB);
            Add(GetNewPair("37", null), CardType.AMEX);
            Add(GetNewPair("38", "39"), CardType.DINERSCLUB);
            Add(GetNewPair("4", null), CardType.VISA);
            Add(GetNewPair("50", null), CardType.MAESTRO);
            Add(GetNewPair("51", "55"), CardType.MASTERCARD);
            Add(GetNewPair("56", "59"), CardType.MAESTRO);
            Add(GetNewPair("6011", null), CardType.DISCOVER);
            Add(GetNewPair("61", null), CardType.MAESTRO);
            Add(GetNewPair("62", null), CardType.DISCOVER);
            Add(GetNewPair("63", null), CardType.MAESTRO);
            Add(GetNewPair("644", "649"), CardType.DISCOVER);
            Add(GetNewPair("65", null), CardType.DISCOVER);
            Add(GetNewPair("66", "69"), CardType.MAESTRO);
            Add(GetNewPair("88", null), CardType.DISCOVER);

            // Both the start and the end of each key are measured; a single-value interval has the
            // same string at both ends.
            foreach (var pair in this.Select(pair => pair.Key))
            {
                _minDigits = Math.Max(_minDigits, pair.Key.Length);

                if (pair.Value != null)
                {
                    _minDigits = Math.Max(_minDigits, pair.Value.Length);
                }
            }
        }

        private static KeyValuePair<string, string> GetNewPair(string intervalStart, string intervalEnd)
        {
            // A null end turns a single prefix into an interval of one value, so ("34", null)
            // becomes ("34", "34").
            if (intervalEnd == null)
            {
                intervalEnd = intervalStart;
            }

            return new KeyValuePair<string, string>(intervalStart, intervalEnd);
        }

        public bool HasFullLength(string cardNumber)
        {
            // A null or empty number is never full length; otherwise the length must equal the
            // count that NumberLength reports for the detected type.
            return !cardNumber.IsNullOrEmpty() && cardNumber.Length == FromCardNumber(cardNumber).NumberLength();
        }

        public string GetCardTypeName(string creditCardNumber)
        {
            return GetCardType(creditCardNumber).Name();
        }

        public CardType GetCardType(string creditCardNumber)
        {
            return FromCardNumber(creditCardNumber);
        }

        public CardType FromCardNumber(string numStr)
        {
            if (numStr.IsNullOrEmpty())
            {
                return CardType.UNKNOWN;
            }

            // A set collapses several intervals of one type into one entry, so "30" matches both
            // 300-305 and 309 but still yields DINERSCLUB.
            HashSet<CardType> possibleCardTypes = new HashSet<CardType>();

            foreach (KeyValuePair<KeyValuePair<string, string>, CardType> cardTypePair in this)
            {
                KeyValuePair<string, string> intervalPair = cardTypePair.Key;

                if (IsNumberInInterval(numStr, intervalPair.Key, intervalPair.Value))
                {
                    possibleCardTypes.Add(cardTypePair.Value);
                }
            }

            // A prefix that is too short to tell types apart matches several of them; for example,
            // "5" matches 50, 51-55 and 56-59, which are MAESTRO and MASTERCARD.
            if (possibleCardTypes.Count > 1)
            {
                return CardType.INSUFFICIENT_DIGITS;
            }

            if (possibleCardTypes.Count == 1)
            {
                return possibleCardTypes.First();
            }

            return CardType.UNKNOWN;
        }

        private static bool IsNumberInInterval(string number, string intervalStart, string intervalEnd)
        {
            // Only as many digits as both strings have are compared, so "2" against ("2221",
            // "2720") compares 2 with 2 at each end and matches; the number must be all digits or
            // int.Parse throws.
            int startMatchLength = Math.Min(number.Length, intervalStart.Length);
            int endMatchLength = Math.Min(number.Length, intervalEnd.Length);

            // Parsed values are at most four digits long, so long card numbers cannot overflow int
            // here.
            if (int.Parse(number.Substring(0, startMatchLength)) < int.Parse(intervalStart.Substring(0, startMatchLength)))
            {
                return false;
            }

            if (int.Parse(number.Substring(0, endMatchLength)) > int.Parse(intervalEnd.Substring(0, endMatchLength)))
            {
                return false;
            }

            return true;
        }

        public bool IsCardTypeAccepted(string creditCardNumber, out CardType cardType)
        {
            cardType = GetCardType(creditCardNumber);

            // UNKNOWN is accepted along with the four named brands; DINERSCLUB, JCB, MAESTRO and
            // INSUFFICIENT_DIGITS fall to default and are rejected.
            switch (cardType)
            {
                case CardType.AMEX:
                case CardType.DISCOVER:
                case CardType.MASTERCARD:
                case CardType.VISA:
                case CardType.UNKNOWN:
                    return true;
                default:
                    return false;
            }
        }
    }
}
