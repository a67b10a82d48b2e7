/*
 * Drives the screen that links an existing account, either through a social login or by typing the
 * site password. Prepare takes the allowed login types and the email from an
 * AccountLinkingParameter. The Show* flags and titles are computed from those two values each time
 * they are read. Choosing an option closes the screen and returns an AccountLinkingResult with the
 * chosen LoginType and the current Password; cancelling closes it with a null result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using MvvmCross.Commands;
using RALNONO.FundRaising.ViewModels.ParameterTypes;

namespace RALNONO.FundRaising.ViewModels.LinkProfile
{
    public class AccountLinkingViewModel : ViewModelBase
    {
        string _email;
        string _password;
        ICommand _cancelCommand;

        public IList<LoginType> LinkingOptions { get; set; }

        public string LinkWithSocialTitle
        {
            get
            {
                return "Continue";
            }
        }
        
        public string CancelTitle
        {
            get
            {
                return "Cancel";
            }
        }

        public string SocialNetworkTitle
        {
            get
            {
                return "To continue please connect with your existing social network account:";
            }
        }

        public string SiteNetworkTitle
        {
            get
            {
                // The wording changes with ShowSocial. When social options are listed, the
                // password prompt reads as the alternative ("OR ...").
                return this.ShowSocial ? "OR provide your existing Password:" : "To continue please provide your existing Society Account Password:";
            }
        }

        public bool ShowSocial
        {
            get
            {
                var linkingOptions = this.LinkingOptions;
                // A null options list counts as having no social options, so the result is false
                // instead of an exception.
                return linkingOptions?.Any(lo => lo.IsSocial()) ?? false;
            }
        }

        public bool ShowSite
        {
            get
            {
                // Both conditions must hold. Site must be among the options, and an email must be
                // set. With a null email, the password route stays hidden even when Site is
                // offered.
                return null != Email && LinkingOptions?.Contains(LoginType.Site) == true;
            }
        }

        public bool ShowFacebook
        {
            get
            {
                return LinkingOptions?.Contains(LoginType.Facebook) == true;
            }
        }

        public bool ShowApple
        {
            get
            {
                return LinkingOptions?.Contains(LoginType.Apple) == true;
            }
        }

        public bool ShowGoogle
        {
            get
            {
                return LinkingOptions?.Contains(LoginType.Google) == true;
            }
        }

        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                this.SetProperty(ref _email, value);
                // EmailTitle is built from _email, so its change is raised here to keep a bound
                // title in step with the new email.
                RaisePropertyChanged("EmailTitle");
            }
        }

        public string EmailTitle
        {
            get
            {
                return "Society Account found for " + _email;
            }
        }

        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                this.SetProperty(ref _password, value);
                // IsPassword depends only on Password, so it is refreshed on every password
                // change.
                RaisePropertyChanged("IsPassword");
            }
        }

        public bool IsPassword
        {
            get
            {
                return !string.IsNullOrEmpty(Password);
            }
        }

        /// <summary>
        /// Gets the close command.
        /// </summary>
        /// <value>The close command.</value>
        public ICommand CancelCommand
        {
            get
            {
                // The command is built once and cached. Cancelling closes the screen with a null
                // result.
                return _cancelCommand ?? (_cancelCommand = new MvxAsyncCommand(
                    () => NavService.Close(this, null)));
            }
        }

        public ICommand LinkWithSocialCommand
        {
            get
            {
                // A new command is built on every read. The bound int is cast to LoginType, so the
                // view must pass the enum's numeric value. The current Password travels in the
                // result whichever option is picked.
                return new MvxAsyncCommand<int>(
                    async (val) =>
                    {
                            var option = (LoginType)val;
                            await NavService.Close(this,
                                new AccountLinkingResult
                                {
                                    SelectedLinkingOption = option,
                                    Password = Password
                                });
                        });
            }
        }

        public override void Prepare(IParameter parameters)
        {
            // The parameter must be an AccountLinkingParameter. LinkingOptions is set before
            // Email, so ShowSite sees both values once Email is assigned.
            var param = parameters as AccountLinkingParameter;
            LinkingOptions = param.LinkingOptions;
            Email = param.Email;
        }
    }
}
