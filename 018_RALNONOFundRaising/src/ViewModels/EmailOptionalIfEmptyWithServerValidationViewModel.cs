/*
 * Email entry that counts as optional only when the base rule allows it and the field is still
 * empty; once any text is typed, it is treated as required.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Helpers;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.ViewModels
{
    public class EmailOptionalIfEmptyWithServerValidationViewModel : EmailWithServerValidationViewModel
    {
        public EmailOptionalIfEmptyWithServerValidationViewModel(IBrightVerifyApi brightVerifyApi, IApiKey apiKey) : base(brightVerifyApi, apiKey)
        {
        }

        public override bool EntryOptional => base.EntryOptional && Entry.IsNullOrEmpty();
    }
}
