/*
 * Coordinates scanning both sides of a check and uploading them in one request. Each side is a
 * CheckScanningViewModel, and its holder receives images through HandleScanned. The command checks
 * camera permission and may show a scanning recommendation. It then either starts a scan through
 * the check scan helper or, when that side already has an image, opens the check preview.
 * ScanAsync resets earlier state and submits both images together. ValidationErrors reports
 * unscanned sides first, and reports server rejections only once both sides exist.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq.Expressions;
using System.Windows.Input;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Exceptions;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Utilities;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using RALNONO.FundRaising.ViewModels.Registration;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Refit;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.ViewModels
{
    public class CheckScanViewModel : ScanViewModel<ImageSubmitResponse>
    {
        private const string TitleError = "Check Scan Failed";

        private readonly IPermissions _permissions;
        private readonly IMvxNavigationService _navService;
        private readonly ICheckScanHelper _checkScanHelper;

        public CheckScanViewModel(
            IPermissions permissions,
            IMvxNavigationService navService,
            ICheckScanHelper checkScanHelper)
        {
            _permissions = permissions;
            _navService = navService;
            _checkScanHelper = checkScanHelper;

            Front = Mvx.IoCProvider.IoCConstruct<CheckScanFrontViewModel>();
            Back = Mvx.IoCProvider.IoCConstruct<CheckScanBackViewModel>();

            // Registers this instance in the container so that CheckViewModel.Prepare, which
            // resolves CheckScanViewModel, works on this object's Front and Back.
            Mvx.IoCProvider.RegisterSingleton((CheckScanViewModel) this);
        }

        /// <summary>
        /// Upload is possible only when both front and back holders have image data.
        /// </summary>
        public bool ReadyToSendToServer => Front.Holder.HasColor && Back.Holder.HasColor;

        public override async Task<ApiResponse<ImageSubmitResponse>> 
            ScanAsync(DonationViewModelBase donationViewModel, string dialogFailedTitle)
        {
            // Resets state from an earlier attempt before the upload: calls Cancel, blanks the
            // correlation id and clears MICR values.
            ClearCommon();
            return await SubmitBothCheckSidesToServerAsync(dialogFailedTitle);
        }

        public void HandleScanned(CheckDataViewModel checkData)
        {
            // The data object's own Side decides which holder receives it.
            GetHolder(checkData.Side).SetData(checkData);
        }

        private CheckHolderViewModel GetHolder(CheckScanSide side)
        {
            switch (side)
            {                
                case CheckScanSide.Front:
                    return Front.Holder;
                case CheckScanSide.Back:
                    return Back.Holder;
                default:
                    // Any side other than Front or Back throws, with the value's name as the
                    // message.
                    throw new System.NotImplementedException(side.ToString());
            }
        }

        private void ClearCommon()
        {
            Cancel();
            CorrelationId = string.Empty;
            Micr?.Clear();
        }

        public async Task<ApiResponse<ImageSubmitResponse>> SubmitBothCheckSidesToServerAsync(string dialogFailedTitle)
        {            
            return await SubmitChecksAsync(dialogFailedTitle);
        }

        private async Task<ApiResponse<ImageSubmitResponse>> SubmitChecksAsync(string dialogFailedTitle)
        {
            // The request is built from the current front and back bytes at call time. "Uploading
            // Checks" and the dialog title are passed to the base error-handling helper.
            return await CallServerHandleErrorsAsync(cts => GatewayApi.SubmitChecksAsync(CreateImageSubmitRequest(), cts.Token), "Uploading Checks", dialogFailedTitle);
        }

        public MicrUtility Micr { get; set; }

        public CheckScanningViewModel Front { get; set; }
        public CheckScanningViewModel Back { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public int TotalByteSize => Front.Holder.DataColor.Data.Length + Back.Holder.DataColor.Data.Length;

        public override ValidationErrors ValidationErrors
        {
            get
            {
                var retval = new ValidationErrors();
                // Server errors are added only when both sides are scanned, so a missing side is
                // reported alone.
                if (ValidateNotYetScanned(retval))
                {
                    ValidateSubmit(retval);                    
                }
                return retval;
            }
        }

        private void ValidateSubmit(ICollection<ErrorInfo> errors)
        {
            var errorsFromServer = SubmitErrors;
            if (!string.IsNullOrWhiteSpace(errorsFromServer))
            {
                errors.Add(new ErrorInfoNotShown
                {
                    Message = $@"Checks were not accepted by server for the following reasons: {errorsFromServer}.",
                    Title = TitleError
                });
            }
        }

        private bool ValidateNotYetScanned(ICollection<ErrorInfo> errors)
        {
            var errorFromFront = HasBeenScannedError(CheckScanSide.Front);
            var errorFromBack = HasBeenScannedError(CheckScanSide.Back);
            // Joins the missing sides. Only the front missing gives "Please scan front of check.";
            // both missing gives "Please scan front and back of check.".
            var And = (errorFromFront.Length > 0 && errorFromBack.Length > 0) ? " and " : "";
            var errorString = errorFromFront + And + errorFromBack;

            var noErrors = errorString.Length == 0; 
            if (!noErrors)
            {
                errors.Add(new ErrorInfoNotShown
                {
                    Message = $"Please scan {errorString} of check.",
                    Title = TitleError
                });
            }

            return noErrors;
        }

        private string HasBeenScannedError(CheckScanSide side)
        {
            // Returns the lower-case side name, such as "back", when that side has no image, and
            // an empty string otherwise.
            return GetHolder(side).HasColor ? "" : side.ToString().ToLower();
        }

        [Newtonsoft.Json.JsonIgnore]
        public override ICommand Command => _command ?? (_command = new MvxAsyncCommand<CheckScanSide>(async side => { await ScanCheckAsync(side); }));

        private ICommand _command;

        /// <summary>
        /// An error is reported when a result exists but the submission did not succeed.
        /// </summary>
        public override bool HasError => HaveResult && !Submitted;
        public decimal AmountRead { get; set; }

        public void Scan(CheckScanSide side)
        {
            _checkScanHelper.StartCheckScan(side, this);
        }

        private async Task ScanCheckAsync(CheckScanSide side)
        {
            // Nothing happens if camera permission is not granted.
            if (await _permissions.HandlePermissionAsync<Permissions.Camera>())
            {
                await RaiseCheckScanRecommendationIfNotYetDoneAsync();
                // A side that already has an image opens the preview for that side instead of
                // rescanning; retaking starts from there.
                if (GetHolder(side).HasColor)
                {                    
                    await _navService.Navigate<CheckViewModel, IParameter>(new CheckScanParameter(side));
                }
                else
                {
                    Scan(side);
                }
            }
        }

        private async Task RaiseCheckScanRecommendationIfNotYetDoneAsync()
        {
            if (EventRepository.ShowCheckScanQualityRecommendation())
            {
                await AlertAsync(
                    "Please use dark uniform background for check scanning for best results", 
                    "Check Scanning Recommendations");
            }
        }

        /// <summary>
        /// Clears only the two sides' images and tokens; the correlation id and MICR data are left
        /// as they are.
        /// </summary>
        public override void Clear()
        {
            Front.Clear();
            Back.Clear();
        }

        /// <summary>
        /// Resolves the store, device repository and logger from the container at call time and
        /// passes in the current front and back bytes.
        /// </summary>
        public ImageSubmitRequest CreateImageSubmitRequest()
        {            
            return new ImageSubmitRequest(
                Mvx.IoCProvider.Resolve<IStore>(),
                Mvx.IoCProvider.Resolve<IDeviceRepository>(),
                MvxLogHost.GetLog<ImageSubmitRequest>(), 
                Front.Holder.DataColor.Data, 
                Back.Holder.DataColor.Data);
        }
    }
}
