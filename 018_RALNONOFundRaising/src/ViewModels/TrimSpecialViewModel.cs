/*
 * A labelled text entry whose value is cleaned by trimming spaces and tabs through the
 * TrimSpacesAndTabs extension.
 */
using RALNONO.FundRaising.Extensions;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class TrimSpecialViewModel : LabelAndStringEntryViewModel
    {
        protected override string Format(string value)
        {
            return value.TrimSpacesAndTabs();
        }
    }
}
