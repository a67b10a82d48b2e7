/*
 * Base for ZIP entries. Subclasses supply the format check; the submitted status is none for empty
 * input and Invalid when the check fails.
 */
using System;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class ZipViewModelBase:NameLimitViewModel
    {
        public abstract bool IsValid(string zipCode);

        protected virtual bool SearchWhenValueChanges => true;

        
        
        public override StatusAndError StatusAndErrorSubmitted
        {
            get
            {
                // Empty input is not an error here, so whether a blank field is allowed is left to
                // other checks.
                if (Entry.IsNullOrEmpty())
                {
                    return StatusAndErrorNone;
                }

                if (!IsValid(Entry))
                {
                    return new StatusAndError("Invalid");
                }

                return StatusAndErrorNone;
            }
        }

        public override KeyboardType KeyboardType => KeyboardType.NumberAndPunctuation;

        protected override string Format(string value)
        {
            // Trims whatever the base format returns; null stays null.
            return base.Format(value)?.Trim();
        }
    }
}
