/*
 * Start screen offering login or registration that, once its view exists, checks the app version
 * in the background and goes straight to the tabbed home when the version is valid and the event
 * repository allows bypassing this screen.
 */
using RALNONO.FundRaising.Attributes;
using MvvmCross.Commands;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation(HasTopBar = false)]
    public class LoginOrRegistrationViewModel : ViewModelBase
    {
        private bool _validVersion; // = false assumed
        private IMvxCommand _loginCommand;
        private IMvxCommand _registerCommand;

        public override void ViewPostCreated()
        {
            base.ViewPostCreated();

            // Not awaited, so the view stays usable while the check runs; the Login and Register
            // commands work even before it finishes.
            Task.Run(CheckVersionAndNavigateAsync);
        }

        private async Task CheckVersionAndNavigateAsync()
        {
            StartLoading("", membername: nameof(CheckVersionAndNavigateAsync));
            _validVersion = await IsValidVersionAsync();
            EndLoading(membername: nameof(CheckVersionAndNavigateAsync));

            if (_validVersion && EventRepository.BypassLoginOrRegisterScreen())
            {
                await NavService.Navigate<TabbedHomeViewModel>();
            }
        }

        public IMvxCommand LoginCommand => _loginCommand ?? (_loginCommand = new MvvmCross.Commands.MvxAsyncCommand(async () =>
            {
                await NavService.Navigate<LoginViewModel>();
            }));

        public IMvxCommand RegisterCommand => _registerCommand ?? (_registerCommand = new MvvmCross.Commands.MvxAsyncCommand(async () =>
            {
                await NavService.Navigate<Registration.AccountRegistrationViewModel>();
            }));
    }
}
