/*
 * Discount-code field that checks a code against the gateway and keeps the discount it grants.
 * SetFee enables the field only for a positive fee and clears the text when it disables it.
 * ApplyDiscountAsync resets the discount to InitialDiscount, then checks a non-empty code on a
 * background task and sets the server status to Valid or Invalid. Editing the text resets the
 * discount and the status. StatusAndErrorSubmitted turns that status into the message shown to the
 * user, and Discount can never drop below InitialDiscount.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using MvvmCross.Commands;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.Registration;
using Refit;

namespace RALNONO.FundRaising.ViewModels
{
    public class DiscountCodeViewModel : LabelAndStringEntryViewModel, IValidation
    {
        private bool _enabled;
        private IMvxCommand _applyDiscountCommand;
        private decimal _discount;
        private decimal _initialDiscount;
        private string _eventId;

        public override string Tag => "Discount Code (Optional)";
        public override string AccessId => "discountCode";
        public override KeyboardType KeyboardType => KeyboardType.None;
        /// <summary>
        /// An empty code is optional; once text is entered it counts as required input.
        /// </summary>
        public override bool EntryOptional => Entry.IsNullOrEmpty();
        public override bool Enabled => _enabled;

        public void SetFee(decimal fee)
        {
            // A fee of zero or less disables the field, and clearing Entry drops any code typed
            // before.
            _enabled = fee > 0;
            RaisePropertyChanged(() => Enabled);
            if (!_enabled)
            {
                Entry = string.Empty;
            }
        }

        /// <summary>
        /// Also refreshes the two values derived from ServerValidationStatus.
        /// </summary>
        public override void RaiseChanged()
        {
            base.RaiseChanged();
            RaisePropertyChanged(() => DiscountLoading);
            RaisePropertyChanged(() => DiscountApplied);
        }

        public IMvxCommand ApplyDiscountCommand => _applyDiscountCommand ?? (_applyDiscountCommand = new MvxAsyncCommand(ApplyDiscountAsync));

        public async Task ApplyDiscountAsync()
        {
            ShowValidationError = true;
            // Resetting before the check means a rejected code leaves only the initial discount in
            // place.
            Discount = InitialDiscount;
            if (!Entry.IsNullOrEmpty())
            {
                ServerValidationStatus = ServerValidationStatus.InProgress;
                // The gateway is called on the thread pool with the submit request, EventId and
                // the current Entry; the status stays InProgress until it returns.
                var response = await Task.Run(async () =>
                {
                    return await this.CallServerHandleErrorsAsync(
                        cts => GatewayApi.GetDiscountCodeAsync(RequestHelper.GetSubmitRequest(), EventId, Entry));
                });

                if (response.Success())
                {
                    ServerValidationStatus = ServerValidationStatus.Valid;
                    Discount = response.Content.Discount;
                }
                else
                {
                    // On any unsuccessful response the code is marked Invalid, and RaiseChanged
                    // refreshes the loading and applied text.
                    ServerValidationStatus = ServerValidationStatus.Invalid;
                    RaiseChanged();
                }
            }
            else
            {
                // An empty code needs no server check and counts as valid.
                ServerValidationStatus = ServerValidationStatus.Valid;
            }
        }

        protected override void OnEntryReallyChanged()
        {
            base.OnEntryReallyChanged();
            Discount = InitialDiscount;
            // Changed text voids the earlier check: the status becomes Valid if the field is
            // empty, otherwise NotCheckedYet until it is applied again.
            ServerValidationStatus = Entry.IsNullOrEmpty() ? ServerValidationStatus.Valid : ServerValidationStatus.NotCheckedYet;
        }

        /// <summary>
        /// Turns on the error display only while the code is not Valid.
        /// </summary>
        public override void SetShowValidationError()
        {
            if (ServerValidationStatus != ServerValidationStatus.Valid)
            {
                ShowValidationError = true;
                RaiseChanged();
            }
        }

        /// <summary>
        /// Forwards to SetShowValidationError.
        /// </summary>
        public void SetShowValidationErrors()
        {
            SetShowValidationError();
        }

        public override StatusAndError StatusAndErrorSubmitted
        {
            get
            {
                // Messages appear only for an enabled field with text. NotCheckedYet reports only
                // after ShowValidationError is set, for example by an apply attempt.
                if (Enabled && !Entry.IsNullOrEmpty())
                {
                    switch (ServerValidationStatus)
                    {
                        case ServerValidationStatus.Invalid:
                            return new StatusAndError("Invalid, clear or enter another one");
                        case ServerValidationStatus.Failure:
                            return new StatusAndError("Try applying discount again");
                        case ServerValidationStatus.NotCheckedYet:
                            if (ShowValidationError)
                                return new StatusAndError("Apply or clear before proceeding");
                            break;
                    }
                }

                return StatusAndErrorNone;
            }
        }

        public decimal InitialDiscount
        {
            get => _initialDiscount;
            set
            {
                _initialDiscount = value;
                // Reassigning Discount applies the new floor. Example: Discount 5 with
                // InitialDiscount set to 10 makes Discount 10.
                Discount = Discount;
                RaisePropertyChanged(()=>InitialDiscount);
            }
        }

        public decimal Discount
        {
            get => _discount;
            set
            {
                // The floor keeps the larger value. Example: the server returns 3 while
                // InitialDiscount is 10, so Discount stays 10.
                _discount = Math.Max(value, InitialDiscount);
                RaisePropertyChanged(() => Discount);
                RaisePropertyChanged(() => DiscountApplied);
            }
        }

        public string EventId
        {
            get => _eventId;
            set
            {
                _eventId = value;
                RaisePropertyChanged(()=>EventId);
            }
        }

        /// <summary>
        /// A new, empty set on every read.
        /// </summary>
        public ValidationErrors ValidationErrors => new ValidationErrors();

        public bool DiscountLoading => ServerValidationStatus == ServerValidationStatus.InProgress;

        /// <summary>
        /// Empty text unless the status is Valid. Example: Discount 10 gives "Discount of $10
        /// applied".
        /// </summary>
        public string DiscountApplied
        {
            get
            {
                if (ServerValidationStatus != ServerValidationStatus.Valid)
                    return "";
                return $"Discount of ${Discount} applied";
            }
        }
    }
}
