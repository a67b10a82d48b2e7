/*
 * Settable pair of a chosen login type and a password, usable both as a linking option and as a
 * return type.
 */
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public class AccountLinkingResult : IAccountLinkingOption, IReturnType {
        public LoginType SelectedLinkingOption { get; set; }
        public string Password { get; set; }
    }
}
