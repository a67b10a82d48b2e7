/*
 * Name view model base that allows apostrophes in character-limited name input.
 */
using RALNONO.FundRaising.ViewModels;

namespace Shared.ViewModels
{
    public abstract class NameViewModelBase : NameStringCharsLimitViewModel
    {
        public override bool AllowApostrophe => true;
    }
}
