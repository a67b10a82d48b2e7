/*
 * Builds the choices for whom a donation is credited to for the selected event, and lets the user
 * pick one. CreditToEntriesViewModel walks every CreditType value and asks CreditToFactory for an
 * entry of each. The factory resolves the entry's concrete class from the IoC container through
 * the enum's GetEnumType. Entries whose CanAdd is false are dropped, and the one matching the last
 * used type is marked current. When an entry is picked, CreditToViewModel clears the old current
 * entry and saves the new type through the event repository. It then marks the new entry, awaits
 * its warning, sends a tracking event and closes, returning the chosen entry.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RALNONO.FundRaising.Repositories;
using System.Collections.Generic;
using System.Windows.Input;

namespace RALNONO.FundRaising.ViewModels
{
    /// <summary>
    /// A list of entry view models kept in enum order; the list holds only the types whose CanAdd
    /// allows them.
    /// </summary>
    public class CreditToEntriesViewModel : List<CreditToEntryViewModel>
    {
        private readonly CreditToFactory _factory;

        public CreditToEntriesViewModel(EventViewModel selectedEvent, Enums.CreditType lastCreditType)
        {
            // Resolved from the MvvmCross IoC container rather than passed in, so the factory gets
            // its IEventRepository from the container.
            _factory = MvvmCross.Mvx.IoCProvider.IoCConstruct<CreditToFactory>();
            
            foreach (Enums.CreditType creditTo in EnumUtil.GetValues<Enums.CreditType>())
            {
                Add(creditTo, selectedEvent, lastCreditType);
            }
        }

        private void Add(Enums.CreditType creditTo, EventViewModel selectedEvent, Enums.CreditType lastCreditTo)
        {
            // Every entry is built with isCurrent false; only the entry whose CreditType equals
            // lastCreditTo is then set current. A skipped entry is never marked, so no entry may
            // be current.
            CreditToEntryViewModel entryViewModel = _factory.Create(creditTo, selectedEvent, false);
            if (entryViewModel.CanAdd)
            {
                entryViewModel.IsCurrent = lastCreditTo == entryViewModel.CreditType;
                Add(entryViewModel);
            }
        }
    }

    public class CreditToFactory
    {
        private readonly IEventRepository _eventRepository;
        
        public CreditToFactory(IEventRepository eventRepository)
        {
            _eventRepository = eventRepository;
        }
        
        /// <summary>
        /// Uses the credit type last saved in the event repository.
        /// </summary>
        private CreditToEntryViewModel Create(EventViewModel selectedEvent, bool isCurrent)
        {
            return Create(FetchCreditTypeFromStorage, selectedEvent, isCurrent);
        }
        
        public CreditToEntryViewModel Create(Enums.CreditType creditType, EventViewModel selectedEvent, bool isCurrent)
        {
            // GetEnumType picks the view-model class for the enum value. The cast throws
            // InvalidCastException if the resolved object is not a CreditToEntryViewModel.
            // SelectedEvent is set before anything reads Name or CanAdd, which depend on it.
            CreditToEntryViewModel credit = (CreditToEntryViewModel)MvvmCross.Mvx.IoCProvider.Resolve(creditType.GetEnumType());
            credit.SelectedEvent = selectedEvent;
            credit.CreditType = creditType;
            credit.IsCurrent = isCurrent;
            return credit;
        }

        private Enums.CreditType FetchCreditTypeFromStorage => _eventRepository.FetchCreditTo();

        /// <summary>
        /// Example: the stored type is the team type but SelectedEvent.OnTeam is false. CanAdd is
        /// then false, so IsInitiallySelectable is false and a current Participant entry is
        /// returned instead.
        /// </summary>
        public CreditToEntryViewModel Create(EventViewModel selectedEvent)
        {
            CreditToEntryViewModel entryViewModel = Create(selectedEvent, true);
            return entryViewModel.IsInitiallySelectable ? entryViewModel : Create(Enums.CreditType.Participant, selectedEvent, true);
        }
    }

    /// <summary>
    /// Base for one credit target. Subclasses supply the display Name and, through Update, set the
    /// donation flag for that target.
    /// </summary>
    public abstract class CreditToEntryViewModel : ViewModelBase, ParameterTypes.IReturnType
    {
        private Enums.CreditType _creditType;
        private bool _isCurrent;

        public abstract string Name { get; }

        public Enums.CreditType CreditType
        {
            get => _creditType;
            // Category is derived from CreditType, so both change notifications are raised.
            set
            {
                _creditType = value;
                RaisePropertyChanged(() => CreditType);
                RaisePropertyChanged(() => Category);
            }
        }

        public virtual string NameForList => Name;

        public string Category => CreditType.GetEnumDescription();

        public bool IsCurrent
        {
            get => _isCurrent;
            set
            {
                _isCurrent = value;
                RaisePropertyChanged(() => IsCurrent);
                Log.LogTrace("IsCurrent: {0} {1}", this, value);
            }
        }

        /// <summary>
        /// Each subclass marks the donation for its target: the individual one leaves it unchanged,
        /// the event one sets EventGift, the team one sets TeamGift.
        /// </summary>
        protected abstract void Update(Models.Donation donation);

        public EventViewModel SelectedEvent { get; set; }

        public virtual bool CanBeDefault => true;

        public virtual bool CanAdd => true;

        /// <summary>
        /// An entry can be the factory's default only if it both may be a default and may be added
        /// to the list.
        /// </summary>
        public bool IsInitiallySelectable => CanBeDefault && CanAdd;

        /// <summary>
        /// The default finishes with false and shows nothing; subclasses can override it to warn
        /// before the choice is confirmed.
        /// </summary>
        public async virtual Task<bool> RaiseWarningAsync()
        {
            return await Task.FromResult(false);
        }

        /// <summary>
        /// Public entry point that passes the request's Donation to the subclass's Update.
        /// </summary>
        public void Update(Models.DonationSubmitRequest fullDonation)
        {
            Update(fullDonation.Donation);
        }
    }

    public class CreditToIndividualEntryViewModel : CreditToEntryViewModel
    {
        private readonly ICurrentUser _currentUser;
        
        public CreditToIndividualEntryViewModel(ICurrentUser currentUser)
        {
            _currentUser = currentUser;
        }

        public override string Name => _currentUser.FullName;

        protected override void Update(Models.Donation donation)
        {
        }
    }

    public class CreditToEventEntryViewModel : CreditToEntryViewModel
    {
        public override string Name => SelectedEvent.NameFormatted;

        protected override void Update(Models.Donation donation)
        {
            donation.EventGift = true;
        }
    }

    public class CreditToTeamEntryViewModel : CreditToEntryViewModel
    {
        public override string Name => SelectedEvent.TeamName;

        /// <summary>
        /// The team choice is offered only when the selected event reports the user as on a team.
        /// </summary>
        public override bool CanAdd => SelectedEvent.OnTeam;

        protected override void Update(Models.Donation donation)
        {
            donation.TeamGift = true;
        }
    }

    [Navigation("Donation Credit")]
    public class CreditToViewModel : HasEventViewModel, ITrackingInfo
    {
        private CreditToEntriesViewModel _entries; 
        
        public CreditToEntriesViewModel Entries
        {
            get => _entries;
            set
            {
                _entries = value;
                RaisePropertyChanged(() => Entries);
            }
        }

        public CreditToViewModel(IEventRepository eventRepostory) : base(eventRepostory)
        {
        }
        
        /// <summary>
        /// InitParam must be a CreditToViewParameter or the cast throws; its LastCreditType decides
        /// which entry starts current.
        /// </summary>
        public override async Task Initialize()
        {
            StartLoading(membername: nameof(Initialize));
            await base.Initialize();
            CreditToViewParameter initParam = (CreditToViewParameter) InitParam;
            Entries = new CreditToEntriesViewModel(SelectedEvent, initParam.LastCreditType);
            EndLoading(nameof(Initialize));
        }

        private
        ICommand _itemSelectedCommand;
        /// <summary>
        /// Created on first read and cached, so bindings always get the same command instance.
        /// </summary>
        public ICommand ItemSelectedCommand => _itemSelectedCommand ?? (_itemSelectedCommand = new MvxAsyncCommand<CreditToEntryViewModel>(SelectEntryAsync));

        private async Task SelectEntryAsync(CreditToEntryViewModel selectedEntry)
        {
            if (selectedEntry == null)
            {
                throw new ArgumentNullException(nameof(selectedEntry), "one of the selected event rules was null");
            }

            // The old entry is cleared first, so only the new one is left current when
            // CurrentlySelected is read below.
            CreditToEntryViewModel previouslySelected = CurrentlySelected;
            if (previouslySelected != null)
            {
                previouslySelected.IsCurrent = false;
            }
            
            EventRepository.SaveCreditTo(selectedEntry.CreditType);
            // The entry marked current is the one held in Entries with the same CreditType, so
            // that list instance is what gets tracked and returned. Single throws if no entry, or
            // more than one, has that type.
            Entries.Single(e=>e.CreditType == selectedEntry.CreditType).IsCurrent = true;

            await selectedEntry.RaiseWarningAsync();                       
            // The warning's result is ignored; the screen closes whether it returns true or false.
            Tracking.SendEvent("Donation", "Credit Donation To", CurrentlySelected.Name);
            await NavService.Close(this, CurrentlySelected);
        }
        
        /// <summary>
        /// Null when no entry is current; SingleOrDefault throws if more than one is.
        /// </summary>
        private CreditToEntryViewModel CurrentlySelected => Entries.SingleOrDefault(e => e.IsCurrent);

        
        /// <summary>
        /// Fixed tracking values for this screen.
        /// </summary>
        public string TrackingScreenName
        {
            get
            {
                return "Donation Credit"; 
            }
        }
        public string TrackingCategory
        {
            get
            {
                return "Donation"; 
            }
        }
        public string TrackingLabel
        {
            get
            {
                return "Donation Credit"; 
            }
        }
    }
}
