/*
 * Runs a scan-based payment: DoScanAsync starts the scan from GetScan, waits for it, and hands the
 * finished task to HandleSubmitScanResult. That method calls the subclass OnSuccess on a
 * successful response and logs an Accept event with the outcome either way. Clear, Cancel and the
 * child validations all forward to the same scan object.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using MvvmCross.ViewModels;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    public abstract class PayByScanViewModel<TResponse>: PayByViewModel where TResponse: ResponseSubmitted, new()
    {
        public abstract ScanViewModel<TResponse> GetScan();
        protected abstract void OnSuccess(ApiResponse<TResponse> result);

        public override bool ByRequest => false;

        public override void Clear()
        {
            GetScan().Clear();
        }

        public override void Cancel()
        {
            base.Cancel();
            GetScan().Cancel();
        }

        public override async Task<bool> DoScanAsync(DonationViewModelBase model)
        {
            ScanViewModel<TResponse> scan = GetScan();
            Task<ApiResponse<TResponse>> taskSubmit = scan.ScanAsync(model, SubmissionFailedTitle);
            try
            {
                // Only a cancellation of the submit task itself is swallowed; any other exception,
                // including a fault, propagates out of DoScanAsync.
                await taskSubmit;
            }
            catch (OperationCanceledException) when (taskSubmit.IsCanceled)
            {
            }
            return HandleSubmitScanResult(taskSubmit);
        }

        private bool HandleSubmitScanResult(Task<ApiResponse<TResponse>> apiResponseTask)
        {
            bool success = false;
            // Either a Cancel call on this view model or a cancelled task counts as cancelled, and
            // in that case the result is never read.
            bool cancelled = Cancelled || apiResponseTask.IsCanceled;
            string errorMessage = "";

            if (!cancelled)
            {
                // Reading Result here does not block, since the task has already finished and was
                // neither cancelled nor faulted.
                ApiResponse<TResponse> apiResponse = apiResponseTask.Result;
                success = apiResponse.Success();
                if (success)
                {
                    OnSuccess(apiResponse);
                }
                else
                {
                    errorMessage = apiResponse.ErrorsWithLineBreaks();
                }
            }
            else
            {
                errorMessage = "Cancelled";
            }

            Instrument.TrackDonationEvent(DonationPhase.Accept, PaymentType, PaymentRequestType, success,errorMessage , null);
            return success;
        }

        private string SubmissionFailedTitle => $"{PaymentType.GetEnumDescription()} Submission Failed";

        public override List<IValidation> ChildValidations => new List<IValidation>{GetScan()};
    }
}
