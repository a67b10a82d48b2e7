/*
 * Runs the card-scanning step of a donation. Initialize starts fetching the scan provider without
 * waiting. Command runs ScanCardAsync, which checks camera permission and scans a card. A scanned
 * card is published as a CardScannedMessage on the messenger and recorded with a tracking event.
 * ScanAsync separately builds a request from the donation view model and tokenizes it through the
 * Cybersource service inside CallServerHandleErrorsAsync. The step reports no errors of its own:
 * HasError is false, ValidationErrors is empty and Clear does nothing.
 */
using Refit;
using System.Windows.Input;
using System.Threading.Tasks;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross.Commands;
using RALNONO.FundRaising.Messages;
using MvvmCross.Plugin.Messenger;
using Xamarin.Essentials;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using System.Threading.Tasks.Sources;
using System;
using Acr.UserDialogs;

namespace RALNONO.FundRaising.ViewModels
{
    public class CardScanViewModel : ScanViewModel<TokenizedResponse>
    {
        ICommand _command;
        private readonly ICybersourceService _cybersourceService;
        private readonly ICreditCardScanFacade _creditCardScanFacade;
        private readonly IMvxMessenger _messenger;
        private readonly IPermissions _permissions;
        private readonly IUserDialogs _userDialogs;

        public CardScanViewModel(ICybersourceService cybersourceService, ICreditCardScanFacade creditCardScanFacade, IMvxMessenger messenger, IPermissions permissions, IUserDialogs userDialogs)
        {
            _cybersourceService = cybersourceService;
            _creditCardScanFacade = creditCardScanFacade;
            _messenger = messenger;
            _permissions = permissions;
            _userDialogs = userDialogs;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Not awaited, so the provider is being fetched while the screen loads.
            _creditCardScanFacade.BeginFetchCardScanProvider();
        }

        [Newtonsoft.Json.JsonIgnore]
        public override ICommand Command => _command ?? (_command = new MvxAsyncCommand(ScanCardAsync));

        public override bool HasError => false;

        async Task ScanCardAsync()
        {
            try
            {
                if (await _permissions.HandlePermissionAsync<Permissions.Camera>(false))
                {
                    SecureCardInfo res = await _creditCardScanFacade.ScanCardAsync();
                    // A null scan result publishes nothing and sends no tracking event.
                    if (res != null)
                    {
                        var tokenMessage = new CardScannedMessage(this, res);
                        _messenger.Publish(tokenMessage);
                        Tracking.SendEvent("Donation", "Payment Scanned", PaymentType.CreditCard.GetEnumDescription(), 0);
                    }
                }
                else
                {
                    await _userDialogs.AlertAsync("Camera permission has to be granted in order to scan cards.",
                        "Camera access not granted");
                }
            }
            catch (TaskCanceledException)
            {
            }
        }

        public async override Task<ApiResponse<TokenizedResponse>> ScanAsync(DonationViewModelBase donationViewModel, string dialogFailedTitle)
        {
            DonationSubmitRequest donationSubmitRequest = DonationSubmitRequest.Create(donationViewModel);

            // "Validating Credit Card Info" and dialogFailedTitle are handed to
            // CallServerHandleErrorsAsync with the tokenize call, which receives the token
            // source's cancellation token.
            return await this.CallServerHandleErrorsAsync(
                            cts => _cybersourceService.TokenizeDonationAsync(donationSubmitRequest, cts.Token),
                            "Validating Credit Card Info", dialogFailedTitle);
        }

        public override void Clear()
        {
        }

        public override ValidationErrors ValidationErrors => new ValidationErrors();
    }
}
