/*
 * Routes card scanning to one of several scan services keyed by provider and tracks which provider
 * is current. The constructor builds one service per supported provider through the factory, then
 * restores the provider saved in local storage, falling back to the default.
 * FetchCardScanProviderAsync asks the gateway for the configured provider and, on success, checks
 * it and saves it. BeginFetchCardScanProvider runs the same fetch without awaiting it and passes
 * the result to an optional callback. ScanCardAsync hands the scan to the current service and
 * reports telemetry events under the current provider's name.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.Services
{
    public class CreditCardScanFacade : ICreditCardScanFacade, ICreditCardScanService
    {
        /// <summary>
        /// The current provider is only ever set to a member of SupportedList or to the default, so
        /// this lookup finds an entry as long as the default is itself in SupportedList.
        /// </summary>
        private ICreditCardScanService SelectedCardScanService =>
            CardScanServices[CurrentCreditCardScanProvider];

        /// <summary>
        /// Holds one entry per provider in SupportedList; Add throws if SupportedList repeats a
        /// provider.
        /// </summary>
        private Dictionary<CreditCardScanProvider, ICreditCardScanService> CardScanServices { get; set; } = new Dictionary<CreditCardScanProvider, ICreditCardScanService>();

        private readonly ISupportedCardScanProviders _supportedCardScanProviders;
        private readonly ILocalStorage _localStorage;
        private readonly IInstrument _instrument;
        private readonly IGatewayApi _gatewayApi;
        private readonly IRequestHelper _requestHelper;

        public CreditCardScanFacade(ICreditCardScanServiceFactory creditCardScanServiceFactory, ISupportedCardScanProviders supportedCardScanProviders, ILocalStorage localStorage, IInstrument instrument, IGatewayApi gatewayApi, IRequestHelper requestHelper)
        {
            _supportedCardScanProviders = supportedCardScanProviders;
            _localStorage = localStorage;
            _instrument = instrument;
            _gatewayApi = gatewayApi;
            _requestHelper = requestHelper;

            CurrentCreditCardScanProvider = _supportedCardScanProviders.Default;
            foreach (var creditCardScanProviderType in _supportedCardScanProviders.SupportedList)
            {
                ICreditCardScanService creditCardScanService = creditCardScanServiceFactory.CreateScanService(creditCardScanProviderType);
                CardScanServices.Add(creditCardScanProviderType, creditCardScanService);
            }

            // Runs after the dictionary is filled and replaces the default assigned just above
            // whenever a supported provider was saved.
            GetProviderFromLocalStorage();
        }

        public async Task<SecureCardInfo> ScanCardAsync()
        {
            // Stays null when the scan is cancelled, so cancellation reaches the caller as a null
            // result; other exceptions propagate.
            SecureCardInfo cardInfo = null;
            var stopWatch = new Stopwatch();

            try
            {
                stopWatch.Start();

                cardInfo = await SelectedCardScanService.ScanCardAsync();

                // Because of the null-conditional, a null cardInfo counts as both an empty number
                // and an empty expiry and fires both events.
                if (string.IsNullOrEmpty(cardInfo?.CardNumber))
                {
                    InstrumentScan("CardScanEmptyCardNumber", 1);
                }

                if (string.IsNullOrEmpty(cardInfo?.Expiration))
                {
                    InstrumentScan("CardScanEmptyExpiryDate", 1);
                }

                stopWatch.Stop();

                // Duration is reported in minutes, so a 30-second scan records 0.5; it is only
                // recorded when the scan was not cancelled.
                InstrumentScan("CardScanDuration", stopWatch.Elapsed.TotalMinutes);
            }
            catch (TaskCanceledException e)
            {
                stopWatch.Stop();
                _instrument.ReportHandled(e);
                InstrumentScan("CardScanCancelled", 1);
            }

            return cardInfo;
        }

        public CreditCardScanProvider CurrentCreditCardScanProvider { get; private set; }

        /// <summary>
        /// The fetch is not awaited, and the callback runs inside the continuation, not necessarily
        /// on the caller's thread.
        /// </summary>
        public void BeginFetchCardScanProvider(System.Action<CreditCardScanProvider> callback = null)
        {
            FetchCardScanProviderAsync().ContinueWith(task => {
                if (task.IsCompleted && callback != null) callback(task.Result);
            });
        }

        public async Task<CreditCardScanProvider> FetchCardScanProviderAsync()
        {
            // If the response fails, the provider is left unchanged and the current value is
            // returned.
            var response = await _gatewayApi.GetCardScanClientConfigurationAsync(_requestHelper.GetSubmitRequest(), 1);

            if (response.Success())
            {
                var provider = response.Content.cardScanType;
                SetCreditCardScanProvider(provider);
            }
            return CurrentCreditCardScanProvider;
        }

        private void GetProviderFromLocalStorage()
        {
            if (_localStorage.Exists(Constants.StorageKeysLocal.CardScanProvider))
            {
                // parse out the CCCS from storage
                var provider = _localStorage.GetEnum(Constants.StorageKeysLocal.CardScanProvider,
                    _supportedCardScanProviders.Default);

                // A stored provider that is no longer in SupportedList is replaced by the default,
                // so it is not reused.
                CurrentCreditCardScanProvider = _supportedCardScanProviders.SupportedList.Contains(provider)
                    ? provider
                    : _supportedCardScanProviders.Default;
            }
            else
            {
                CurrentCreditCardScanProvider = _supportedCardScanProviders.Default;
            }
        }

        private void SetCreditCardScanProvider(CreditCardScanProvider provider)
        {
            // Unknown from the gateway maps to CardscanIO first; if CardscanIO is not supported,
            // the next check switches to the default.
            if (provider == CreditCardScanProvider.Unknown)
            {
                provider = CreditCardScanProvider.CardscanIO;
            }

            if (!_supportedCardScanProviders.SupportedList.Contains(provider))
            {
                provider = _supportedCardScanProviders.Default;
            }

            CurrentCreditCardScanProvider = provider;
            // Saved so that the next construction restores this provider through
            // GetProviderFromLocalStorage.
            _localStorage.SetEnum(Constants.StorageKeysLocal.CardScanProvider, provider);
        }

        private void InstrumentScan(string faultScan, double value)
        {
            // The event name is the provider enum's name and the metric key says what happened,
            // e.g. event CardscanIO carrying CardScanDuration = 0.5.
            _instrument.TrackEvent($"{CurrentCreditCardScanProvider}", null, 
                new Dictionary<string, double>() { { faultScan, value } });
        }
    }
}
