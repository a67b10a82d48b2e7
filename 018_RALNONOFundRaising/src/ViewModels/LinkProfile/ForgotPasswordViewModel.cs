/*
 * Drives the forgot-password screen. The only form entry is an email with server-side validation,
 * pre-filled from an AccountParameter in Prepare. SendEmailAsync runs validation under a loading
 * indicator. On success, the validation override requests a reset email through the login
 * repository, tells the user the outcome, and on success logs out and returns to login. Closing
 * the screen always logs out first through the login repository.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.Commands;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace RALNONO.FundRaising.ViewModels.LinkProfile
{
    [Navigation("Forgot Password")]
    public class ForgotPasswordViewModel : TopLevelParentViewModelBase, ITrackingInfo
    {
        readonly ILoginRepository _loginRepository;
        EmailWithServerValidationViewModel _email;
        ICommand _sendEmailCommand;
        ICommand _closeCommand;


        public ForgotPasswordViewModel(ILoginRepository loginRepository)
        {
            // AddToEntries, given the key "Email", supplies the entry view model that Email then
            // exposes.
            Email = AddToEntries<EmailWithServerValidationViewModel>("Email");
        
            _loginRepository = loginRepository;
        }

        public override void Prepare(IParameter param)
        {
            var parameter = param as AccountParameter;
            // The email is copied into the entry before the base preparation runs. The parameter
            // must be an AccountParameter.
            Email.Entry = parameter.Email;
            base.Prepare(param);
        }

        public string Message
        {
            // Static text for the view. Prompt below holds nearly the same sentence.
            get { return "Enter the email you registered with, and we’ll send you instructions to retrieve your username or reset your password."; }
        }

        public EmailWithServerValidationViewModel Email
        {
            get { return _email; }
            set
            {
                _email = value;
                RaisePropertyChanged(() => Email);
            }
        }

        public ICommand SendEmailCommand
        {
            get
            {
                return _sendEmailCommand ?? (_sendEmailCommand = new MvxAsyncCommand(SendEmailAsync));
            }
        }

        /// <summary>
        /// The loading indicator spans only validation. The reset request itself is made in
        /// OnValidationSuccessAsync, not here.
        /// </summary>
        public async Task SendEmailAsync()
        {
            StartLoading();
            await ValidateAsync();
            EndLoading();
        }       

        public ICommand CloseCommand
        {
            get
            {
                return _closeCommand ??
                       (_closeCommand = new MvxAsyncCommand(CloseAsync));
            }
        }

        /// <summary>
        /// The steps run in order: log out and close this screen, then navigate to login, then end
        /// loading.
        /// </summary>
        public async Task LogoutAndShowLogin()
        {
            StartLoading();
            await CloseAsync();
            await NavService.Navigate<LoginViewModel>();
            EndLoading();
        }

        public async Task CloseAsync()
        {
            // Logout is awaited before the screen closes, so the session is gone by the time the
            // view is dismissed.
            await _loginRepository.LogoutAsync(true);
            await NavService.Close(this);
        }

        /// <summary>
        /// The what argument is not used. Tracking is sent before the request, and loading ends
        /// before either alert, so the dialog is not shown under the loading indicator.
        /// </summary>
        protected override async Task<bool> OnValidationSuccessAsync(int what)
        {
            SendTrackingEvent("Forgot username or password");

            StartLoading();
            var email = _email.Entry;
                       
            var response = await ResetPasswordAsync(email);      

            EndLoading();
            var isPasswordReset = response.Successful;
            if (isPasswordReset)
            {
                await AlertAsync($"Your username and instructions to reset your password have been sent to {email}", "Email Sent", "Done");
                // After the user dismisses the success alert, the app logs out and goes back to
                // login.
                await LogoutAndShowLoginAsync(true);
            }
            else
            {
                // On failure, the server's error text becomes the alert message and the user stays
                // on this screen.
                await AlertAsync(response.Error, "Password couldn't be reset");
            }

            // Returns true only when the server reported a successful reset.
            return isPasswordReset;
        }

        protected override bool ShowValidationErrors()
        {
            // Validation errors are always shown on this screen.
            return true;
        }

        public string Prompt
        {
            get
            {
                return "Enter the email you registered with, and we'll send you instructions to retrieve your username or reset your password.";
            }
        }

        public async Task<PasswordResetResponse> ResetPasswordAsync(string email)
        {
            // The reset email goes to the address as typed in the entry.
            var response = await _loginRepository.SendPasswordResetEmailAsync(email);
            // The server's answer is kept, with its messages; a call with no answer turns into an
            // unsuccessful response, so callers only ever check Successful.
            return response.Content ?? new PasswordResetResponse { Successful = false };
        }

        /// <summary>
        /// TrackingCategory, TrackingScreenName and TrackingLabel are fixed strings reported
        /// through ITrackingInfo.
        /// </summary>
        public string TrackingCategory
        {
            get { return "Login"; }
        }

        public string TrackingScreenName
        {
            get { return "Forgot Password"; }
        }

        public string TrackingLabel
        {
            get { return "Send Email"; }
        }

        /// <summary>
        /// A new, empty list is returned on each read, so this view model adds no child validations
        /// of its own.
        /// </summary>
        public override List<IValidation> ChildValidations => new List<IValidation>();

        public IAuthenticationRepositoryIam AuthenticationRepositoryIam { get; }
    }
}
