/*
 * Base for registration screens that share a RegistrationParameter. Prepare stores the navigation
 * parameter. Initialize, after the base, calls AfterInitAsync in a retry loop that asks the user
 * to retry or cancel on failure, and closes the screen on cancel or on any exception. Helpers
 * create or replace the SimpleRegistration, navigate to the next screen with the same parameter,
 * and turn a permission status into a yes or no.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Polly;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using Xamarin.Essentials;
using static Xamarin.Essentials.Permissions;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    public abstract class RegistrationViewModelBase : TopLevelParentViewModelBase
    {
        public RegistrationParameter RegistrationParameter { get; set; }

        public SimpleRegistration SimpleRegistration => RegistrationParameter?.SimpleRegistration;

        public LanribexSessionResponse LanribexSessionResponse => RegistrationParameter?.LanribexSessionResponse;

        public bool Cancelled { get; private set; }
        protected RegistrationViewModelBase()
        {
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            await AfterInitWithRetryAsync();
        }

        public override void Prepare(IParameter param)
        {
            // The as cast leaves RegistrationParameter null for any other parameter type, and the
            // derived properties above then return null.
            RegistrationParameter = param as RegistrationParameter;
            base.Prepare(param);
        }

        protected void InitializeSimpleRegistration(SimpleRegistration registration)
        {
            if (RegistrationParameter == null)
            {
                // Creates the parameter if Prepare left it null, so a registration can be stored
                // without one.
                RegistrationParameter = new RegistrationParameter();
            }

            RegistrationParameter.SimpleRegistration = registration;
        }

        public virtual string RetryTitle => null;
        private async Task AfterInitWithRetryAsync()
        {
            // Polly repeats the delegate while it returns false. Trace: if AfterInitAsync fails
            // and the user presses Retry, CloseIfNotRetrying(true) returns false and the call
            // repeats. Pressing Cancel closes the screen, sets Cancelled and returns true, ending
            // the loop. Success also returns true.
            await Policy.HandleResult<bool>(r=>!r).RetryForeverAsync().ExecuteAsync(async () =>
            {
                try
                {
                    bool success = await AfterInitAsync();
                    if (!success)
                    {
                        bool retry = await ConfirmAsync("Press 'Retry' to attempt fetch again or 'Cancel' to end", RetryTitle, "Retry", "Cancel");
                        return await CloseIfNotRetrying(retry);
                    }

                    return success;
                }
                catch
                {
                    // Any exception ends the loop the same way as Cancel, without prompting.
                    return await CloseIfNotRetrying(false);
                }

            });
        }

        private async Task<bool> CloseIfNotRetrying(bool retry)
        {
            if (!retry)
            {
                // Cancelled is set before the close call, so it is already true while the screen
                // closes.
                Cancelled = true;
                await NavService.Close(this);
            }

            return !retry;
        }

        public virtual async Task<bool> AfterInitAsync()
        {
            return await Task.FromResult(true);
        }

        public  async Task ShowNextViewModel<TNext>() where TNext:ViewModelBaseLazy
        {
            await NavService.Navigate<TNext, IParameter>(RegistrationParameter);
        }

        protected void CreateSimpleRegistration(EventType eventType)
        {
            // Needs LanribexSessionResponse, so the registration parameter must carry a session.
            InitializeSimpleRegistration(new SimpleRegistration(eventType, LanribexSessionResponse.ConstituentId));
        }

        protected override bool ShowValidationErrors()
        {
            return true;
        }

        public override List<IValidation> ChildValidations => new List<IValidation>();
        protected async Task<bool> IsPermissionGrantedAsync<T>() where T:  BasePermission, new()
        {
            PermissionStatus status = await Mvx.IoCProvider.Resolve<IPermissions>().CheckPermissionStatusAsync<T>();
            // Unknown, Denied, Restricted and Disabled all count as not granted; a status outside
            // the listed ones throws.
            switch (status)
            {
                case PermissionStatus.Unknown:
                case PermissionStatus.Denied:
                case PermissionStatus.Restricted:
                case PermissionStatus.Disabled:
                    return false;
                case PermissionStatus.Granted:
                    return true;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
