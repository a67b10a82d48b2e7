/*
 * Declares which card scan providers this Android build offers. Cardscan is the default and first
 * entry, followed by Card.IO, and the factory can build a service for either.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using System.Collections.Generic;

namespace RALNONO.FundRaising.Android.Services
{
	public class SupportedCardScanProviders : ISupportedCardScanProviders
	{
		public CreditCardScanProvider Default { get; } = CreditCardScanProvider.CardscanIO;

		public List<CreditCardScanProvider> SupportedList { get; } = new List<CreditCardScanProvider> { CreditCardScanProvider.CardscanIO, CreditCardScanProvider.CardIO };
	}
}
