/*
 * Base for screens built from labelled entry view models. Subclasses register entries, and the
 * validation state, error list, server checks and show-errors switch are all derived from that
 * list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.Registration;


namespace RALNONO.FundRaising.ViewModels
{
    
    public abstract class ViewModelBaseEntries : ViewModelValidate
    {
        protected ViewModelBaseEntries()
        {
            Entries = new List<ILabelAndEntryViewModel>();
        }

        
        public List<ILabelAndEntryViewModel> Entries { get; }
        public override ValidationErrors ValidationErrors
        {
            get
            {
                // Returns an empty ValidationErrors when there are no entries or all of them pass;
                // otherwise it returns one error per failing entry.
                if (Entries != null && Entries.Any())
                    if (!Entries.All(e => e.NoValidationErrors))
                        return GetEntryErrors();
                return new ValidationErrors();
            }
        }
        
        /// <summary>
        /// Entries are checked one after another in the order they were added, each awaited before
        /// the next starts.
        /// </summary>
        public override async Task ValidateOnServerAsync()
        {
            if (Entries != null)
                foreach (var entry in Entries)
                {
                    await entry.ValidateOnServerAsync();
                }
        }

        private ValidationErrors GetEntryErrors()
        {
            
            var errors = new ValidationErrors();
            // Both message and title are the entry's label; for example, one failing entry
            // labelled Email yields one error titled and worded Email.
            errors.AddRange(Entries.Where(e => !e.NoValidationErrors)
                .Select(e =>
                    new ErrorInfoShown
                    {
                        Message = e.Label,
                        Title = e.Label,
                    }));
            return errors;
        }

        /// <summary>
        /// Builds the entry through IoC, stamps it with the property name and appends it, so
        /// registration order sets the order of errors and server checks.
        /// </summary>
        protected TLabelAndEntry AddToEntries<TLabelAndEntry>(string propName)
            where TLabelAndEntry : class, ILabelAndEntryViewModel
        {
            var entry = Mvx.IoCProvider.IoCConstruct<TLabelAndEntry>();
            entry.PropName = propName;
            Entries.Add(entry);
            return entry;
        }

        public override void SetShowValidationErrors()
        {
            foreach (var entryViewModel in Entries)
            {
                entryViewModel.SetShowValidationError();
            }
        }
    }
}
