/*
 * Adds a next-step command to registration screens. NextCommand runs NextAsync, which shows the
 * loading state around PreValidate and ValidateAsync. When validation succeeds,
 * OnValidationSuccessAsync runs the server check, then UpdateDataPriorToNext, then navigates to
 * TNextViewModel.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    public abstract class RegistrationNextViewModelBase<TNextViewModel>: RegistrationViewModelBase, INextViewModel where TNextViewModel : IMvxViewModel<IParameter, IReturnType>
    {
        private IMvxCommand<int> _nextCommand;
        /// <summary>
        /// The command is created on first read and then reused, and every invocation goes through
        /// PreventMultipleInvokesAsync.
        /// </summary>
        public IMvxCommand<int> NextCommand => _nextCommand ?? (_nextCommand = new MvvmCross.Commands.MvxAsyncCommand<int>(what => PreventMultipleInvokesAsync(() => NextAsync(what))));

        protected abstract void UpdateDataPriorToNext();

        public virtual async Task ShowNextViewModelAsync()
        {
            StartLoading();
            if (InitNextWithRegistrationParameters)
            {
                // By default the next screen receives the same RegistrationParameter, so the
                // registration data carries forward.
                await NavService.Navigate<TNextViewModel, IParameter>(RegistrationParameter);
            }
            else
            {
                await NavService.Navigate<TNextViewModel>();
            }

            EndLoading();
        }

        public virtual async Task<bool> NextAsync(int what)
        {
            try
            {
                StartLoading();
                PreValidate(what);
                var success= await ValidateAsync(what);
                return success;
            }
            catch (TaskCanceledException)
            {
                return false;
            }
            finally
            {
                EndLoading();
            }
        }

        protected override async Task<bool> OnValidationSuccessAsync(int what)
        {
            bool success = await ServerValidateAsync(what);
            if (success)
            {
                // Data is updated before navigating so the next screen sees it; a failed server
                // check skips both steps.
                UpdateDataPriorToNext();
                await ShowNextViewModelAsync();
            }

            return success;
        }

        protected virtual void PreValidate(int what)
        {
        }

        protected virtual async Task<bool> ServerValidateAsync(int what)
        {
            return await Task.FromResult(true);
        }

        public virtual string NextText => "NEXT";

        protected virtual bool InitNextWithRegistrationParameters => true;
    }
}
