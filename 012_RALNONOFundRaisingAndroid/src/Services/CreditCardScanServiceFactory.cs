/*
 * Maps a card scan provider value to a scanner service. Each service is constructed through the
 * MvvmCross IoC container, so every call gets a new instance with its constructor dependencies
 * injected.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using MvvmCross;
using System;

namespace RALNONO.FundRaising.Android.Services
{
	public class CreditCardScanServiceFactory : ICreditCardScanServiceFactory
	{
		public ICreditCardScanService CreateScanService(CreditCardScanProvider scanProvider)
		{
			switch (scanProvider)
			{
				case CreditCardScanProvider.CardIO:
					return Mvx.IoCProvider.IoCConstruct<CardIOService>();
				case CreditCardScanProvider.CardscanIO:
					return Mvx.IoCProvider.IoCConstruct<CardscanIOService>();
			}

			// Reached for any enum value without a case, including undefined numeric values.
			throw new ArgumentException($"Credit Card Scan Provider: {scanProvider.ToString()} is not supported");
		}
	}
}
