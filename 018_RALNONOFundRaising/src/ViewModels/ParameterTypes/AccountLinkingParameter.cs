/*
 * Carries the login types offered for linking and the email they concern, both fixed at
 * construction and read-only afterwards.
 */
using System.Collections.Generic;

namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public class AccountLinkingParameter : ParameterBase
    {
        public AccountLinkingParameter(IList<LoginType> linkingOptions, string email)
        {
            LinkingOptions = linkingOptions;
            Email = email;
        }

        public IList<LoginType> LinkingOptions { get; }
        public string Email { get; }
    }
}
