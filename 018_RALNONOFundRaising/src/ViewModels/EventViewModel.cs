/*
 * Holds one fundraising event for display, local SQLite storage and JSON, and converts it to and
 * from the Event model. Copy fills it from an Event through the property setters, so bound views
 * get change notices, and ToEventModel writes the values back into one reused Event. Date, name,
 * location and team strings are worked out on each read, and the setters raise change notices for
 * each of them. The personal, event and team goal view models and the profile photo are created
 * lazily through the MvvmCross IoC container and point back to this instance. Goals gathers the
 * goals into one paged list and keeps it until ResetGoals clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using MvvmCross;
using Newtonsoft.Json;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace RALNONO.FundRaising.ViewModels
{
    public class EventViewModel : ViewModelBase, IHasPhoto<EventViewModel>, IHasUrl, ParameterTypes.IReturnType, IEventViewModel
    {
        /// <summary>
        /// TeamId value that OnTeam treats as no team, the same as a blank TeamId.
        /// </summary>
        private const string NotOnTeam = "-1";
        /// <summary>
        /// Id always returns this value and ignores writes, so every stored instance maps to the
        /// same primary key; Where builds its filter from it.
        /// </summary>
        public static int IdSingleRow = 1;
        private readonly ILoginRepository _loginRepository;

        private DateTime _eventDate;
        private string _eventLocation = string.Empty;
        private EventGoalViewModel _eventGoal;
        private EventType _eventType;
        private bool _isCurrent;
        private string _name;
        private PersonalGoalViewModel _personalGoal;
        private ProfilePhotoViewModel<EventViewModel> _profilePhoto;
        private TeamGoalViewModel _teamGoal;
        private string _teamId;
        private string _teamName;
        private string _time;
        private GoalsViewModel _goals;
        private string _detailUrl;
        private Event _toEventModel;

        public EventViewModel()
        {
            // This is the only constructor, so the MvvmCross IoC container must be set up before
            // any instance is created, by any means.
            _loginRepository = Mvx.IoCProvider.Resolve<ILoginRepository>();
        }

        /// <summary>
        /// Stored as a related row with all cascade operations under SQLite-Net Extensions; Copy
        /// replaces it only when the source has an address.
        /// </summary>
        [OneToOne(CascadeOperations = CascadeOperation.All)]
        public EventAddressViewModel Address { get; set; }

        public string EventId { get; set; }

        public decimal? Distance { get; set; }

        /// <summary>
        /// Empty when Distance is null; otherwise 3.5 gives "3.5 mi away", with the decimal printed
        /// as it is and not rounded.
        /// </summary>
        public string DistanceMilesAway
        {
            get
            {
                if (!HasDistance)
                {
                    return string.Empty;
                }
                return $"{Distance} mi away";
            }
        }

        public bool HasDistance => Distance.HasValue;

        public DateTime EventDate
        {
            get => _eventDate;
            // Raises no notice for EventDate itself, only for the values derived from it.
            set
            {
                _eventDate = value;
                RaisePropertyChanged(() => Year);
                RaisePropertyChanged(() => DaysRemaining);
                RaisePropertyChanged(() => DayAndDate);
                RaisePropertyChanged(() => DayOfMonth);
                RaisePropertyChanged(() => Month);
                RaisePropertyChanged(() => FormattedDateAndDays);
            }
        }

        public string Time
        {
            get => _time;
            set
            {
                _time = value;
                RaisePropertyChanged(() => Time);
            }
        }

        public string DetailUrl
        {
            get => _detailUrl;
            set
            {
                _detailUrl = value;
                RaisePropertyChanged(() => DetailUrl);
            }
        }
        
        /// <summary>
        /// ToLocalTime treats an Unspecified-kind date as UTC and leaves a Local one as it is, so
        /// the display strings depend on how EventDate was set.
        /// </summary>
        public string Year => _eventDate.ToLocalTime().ToString("yyyy");

        public int DaysRemaining
        {
            get
            {
                // TimeSpan.Days truncates toward zero, so 2 days 20 hours left gives 2, and past
                // dates give a negative number that is clamped to 0. Unlike the display strings,
                // this uses the raw date without ToLocalTime.
                var daysRemaining = (_eventDate - DateTime.Now).Days;

                return daysRemaining > 0 ? daysRemaining : 0;
            }
        }

        /// <summary>
        /// Follows DaysRemaining, so it reads "0 days until your event!" once the date has passed.
        /// </summary>
        public string FormattedDateAndDays => $"{DaysRemaining} days until your event!";

        public string DayAndDate => _eventDate.ToLocalTime().ToString("dddd MMM dd, yyyy");

        public string DayOfMonth => _eventDate.ToLocalTime().Day.ToString().ToUpper();

        public string Month => _eventDate.ToLocalTime().ToString("MMM");

        public string NamePrefix { get; set; }
        public string NamePrefixFormatted => NamePrefix.HtmlDecode();
        public string NameSuffix { get; set; }
        public string NameSuffixFormatted => NameSuffix.HtmlDecode();

        public bool HasPrefix => !string.IsNullOrWhiteSpace(NamePrefix);

        public string Name
        {
            get => _name;
            // Splits on the first " of " into a prefix that ends in "of" and a suffix, so "Walk of
            // Hope" gives "Walk of" and "Hope". With no match, or when RemoveEmptyEntries leaves
            // one part as in "Race of ", the prefix is empty and the whole name becomes the
            // suffix; a null name gives a null suffix.
            set
            {
                _name = value;

                var parts = _name?.Split(new[] {" of "}, 2, StringSplitOptions.RemoveEmptyEntries);

                if (parts?.Length > 1)
                {
                    NamePrefix = parts[0] + " of";
                    NameSuffix = parts[1];
                }
                else
                {
                    NamePrefix = string.Empty;
                    NameSuffix = value;
                }
                RaisePropertyChanged(() => Name);
                RaisePropertyChanged(() => NameFormatted);
                RaisePropertyChanged(() => NamePrefixFormatted);
                RaisePropertyChanged(() => NameSuffixFormatted);
                RaisePropertyChanged(() => HasPrefix);
                // EventLocationFormatted reads Name, so the location notices are raised here too.
                RaiseEventLocationChange();

            }
        }

        public string NameFormatted => Name.HtmlDecode();

        [Ignore]
        public bool IsCurrent
        {
            get => _isCurrent;
            set
            {
                _isCurrent = value;
                RaisePropertyChanged(() => IsCurrent);
            }
        }

        public string EventLocation
        {
            get => _eventLocation;
            set
            {
                // Null is stored as empty, so the derived location properties always start from a
                // string.
                _eventLocation = value ?? "";
                RaiseEventLocationChange();
            }

        }
        /// <summary>
        /// Falls back to the part of Name after " of " when the location is empty.
        /// </summary>
        public string EventLocationFormatted => ExtractLocationFrom(Name, EventLocation.HtmlDecode());
        public string EventLocationCaps => EventLocationFormatted.ToUpper();

        public string EventTypeDesc { get; set; }

        public EventType EventType
        {
            get => _eventType;
            set
            {
                _eventType = value;
                RaisePropertyChanged(() => EventType);
            }
        }

        public string TeamId
        {
            get => _teamId;
            set
            {
                _teamId = value;
                RaisePropertyChanged(() => TeamId);
                RaisePropertyChanged(() => OnTeam);
            }
        }

        public string TeamName
        {
            get => _teamName;
            set
            {
                _teamName = value;
                RaisePropertyChanged(() => TeamName);
                RaisePropertyChanged(() => TeamNameFormatted);
                RaisePropertyChanged(() => TeamNameAndLabel);
                RaisePropertyChanged(() => TeamNameAndLabelUpper);
            }
        }

        public string TeamNameFormatted => TeamName.HtmlDecode();
        public string TeamNameAndLabel => TeamNameAndLabelCased();
        public string TeamNameAndLabelUpper => TeamNameAndLabelCased(toUpper:true);

        /// <summary>
        /// Puts "Team" in front of the decoded team name, or "TEAM" when toUpper is set. Only the
        /// label changes case, so "Blue Hens" gives "TEAM: Blue Hens". Returns empty when the
        /// decoded name is empty.
        /// </summary>
        private string TeamNameAndLabelCased(bool toUpper = false)
        {
            var label = "Team";

            if (toUpper)
            {
                label = label.ToUpperInvariant();
            }

            return TeamNameFormatted.IsNullOrEmpty()
                ? string.Empty
                : $"{label}: {TeamNameFormatted}";
        }

        /// <summary>
        /// Not stored in SQLite or written to JSON; CreateProfilePhoto builds it on first read.
        /// </summary>
        [Ignore, JsonIgnore]
        public ProfilePhotoViewModel<EventViewModel> ProfilePhoto
        {
            get => _profilePhoto ?? (_profilePhoto = CreateProfilePhoto());
            set => _profilePhoto = value;
        }

        public bool OnTeam => !string.IsNullOrWhiteSpace(TeamId) && TeamId != NotOnTeam;

        /// <summary>
        /// Created on first read with its SelectedEvent pointing back here, and cascaded to SQLite
        /// as a related row.
        /// </summary>
        [OneToOne(CascadeOperations = CascadeOperation.All)]
        public PersonalGoalViewModel PersonalGoal
        {
            get => _personalGoal ?? (_personalGoal = CreateGoalViewModel<PersonalGoalViewModel>());
            set => _personalGoal = value;
        }
        
        [OneToOne(CascadeOperations = CascadeOperation.All)]
        public EventGoalViewModel EventGoal
        {
            get => _eventGoal ?? (_eventGoal = CreateGoalViewModel<EventGoalViewModel>());
            set => _eventGoal = value;
        }

        [OneToOne(CascadeOperations = CascadeOperation.All)]
        public TeamGoalViewModel TeamGoal
        {
            // Null whenever OnTeam is false, even if a team goal was created earlier; the cached
            // instance comes back once OnTeam is true again.
            get => OnTeam ? _teamGoal ?? (_teamGoal = CreateGoalViewModel<TeamGoalViewModel>()) : null;
            set => _teamGoal = value;
        }

        [PrimaryKey]
        public int Id
        {
            get => IdSingleRow;
            // Writes are discarded, so the key stays IdSingleRow.
            set { }
        }

        public string ProfilePhotoUrl
        {
            get
            {
                // Reading or writing the URL also calls HasIsReadyChanged on the photo, and the
                // getter creates the photo first if there is none.
                var value = ProfilePhoto.Url;
                ProfilePhoto.HasIsReadyChanged();
                return value;
            }
            set
            {
                ProfilePhoto.Url = value;
                ProfilePhoto.HasIsReadyChanged();
            }
        }

        [Ignore]
        public GoalsViewModel Goals
        {
            // Built once and cached; call ResetGoals after team or goal data changes so the list
            // is rebuilt and its goals load again from the server when their pages are next shown.
            get => _goals ??= CreateGoalsViewModel();
        }

        public void ResetGoals()
        {
            // Marks each goal as not loaded. The TeamGoal getter returns null when the user is not
            // on a team, so the team goal is only touched when OnTeam is true.
            PersonalGoal.Loaded = EventGoal.Loaded = false;
            if (TeamGoal != null)
                TeamGoal.Loaded = false;
            // Dropping the cache makes the next Goals read rebuild the list from the current goal
            // instances.
            _goals = null;
        }

        private GoalsViewModel CreateGoalsViewModel()
        {
            var viewModel = new GoalsViewModel();
            var goalViewModels = new List<IGoalViewModel>{
                PersonalGoal,
                TeamGoal,
                EventGoal
            };

            // Page ids come from list position, not from how many goals were added: Personal gets
            // 0, Team 1 and Event 2. Event keeps 2 even when TeamGoal is null and skipped.
            for (var index = 0; index < goalViewModels.Count; index++)
            {
                var goalViewModel = goalViewModels[index];
                if (goalViewModel != null)
                {
                    goalViewModel.SetPagedViewId(index);
                    viewModel.Add(goalViewModel);
                }
            }

            return viewModel;
        }

        public ProfilePhotoViewModel<EventViewModel> CreateProfilePhoto()
        {
            // Reuses the existing photo, cast to EventProfilePhotoViewModel, or builds a new one
            // through the IoC container, then refreshes its home flag, parent, event id and the
            // logged-in constituent id.
            var profilePhoto = _profilePhoto != null
                ? (EventProfilePhotoViewModel)_profilePhoto
                : Mvx.IoCProvider.IoCConstruct<EventProfilePhotoViewModel>();
            profilePhoto.IsHome = IsHome;
            profilePhoto.Parent = this;
            profilePhoto.EventId = EventId;
            profilePhoto.ConstituentId = _loginRepository.UserConstituentId;

            return profilePhoto;
        }

        public void Copy(Event eventToCopy)
        {
            // Each value goes through its setter, so each raises its own change notices; Name is
            // set before EventLocation, and both refresh the derived location.
            EventId = eventToCopy.EventId;
            EventDate = eventToCopy.EventDate;
            Name = eventToCopy.EventName;
            EventLocation = eventToCopy.EventLocation;
            TeamId = eventToCopy.RequesterTeamId;
            EventType = eventToCopy.EventType;
            EventTypeDesc = eventToCopy.EventTypeDesc;
            Distance = eventToCopy.Distance;
            FundraisingPlatform = eventToCopy.FundraisingPlatform;
            NeedsToRegister = eventToCopy.NeedsToRegister;
            AcceptsDonations = eventToCopy.AcceptsDonations;

            // Without a source address the current Address is kept; TeamName is not copied here
            // either.
            if (eventToCopy.EventAddress != null)
            {
                Address = new EventAddressViewModel(eventToCopy.EventAddress);
            }
        }

        public Event ToEventModel
        {
            get
            {
                // Each read refreshes and returns the same Event instance, so a reference taken
                // earlier sees later changes.
                CopyToEventModel();
                return _toEventModel;
            }
        }

        private void CopyToEventModel()
        {
            _toEventModel ??= new Event();
            _toEventModel.EventId = EventId;
            _toEventModel.EventDate = EventDate;
            _toEventModel.EventName = Name;
            _toEventModel.EventLocation = EventLocation;
            _toEventModel.RequesterTeamId = TeamId;
            _toEventModel.EventType = EventType;
            _toEventModel.EventTypeDesc = EventTypeDesc;
            _toEventModel.Distance = Distance;
            // Address is optional; when it is missing, EventAddress is null.
            _toEventModel.EventAddress = Address?.ToEventAddressModel;
            _toEventModel.AcceptsDonations = AcceptsDonations;
            _toEventModel.FundraisingPlatform = FundraisingPlatform;
            _toEventModel.TeamName = TeamName;
            _toEventModel.NeedsToRegister = NeedsToRegister;
        }

        private T CreateGoalViewModel<T>() where T:class,IGoalViewModel
        {
            var goalViewModel = Mvx.IoCProvider.IoCConstruct<T>();
            // Links the goal back to this event before the caller caches it.
            goalViewModel.SelectedEvent = this;

            return goalViewModel;
        }

        public string ParentId => Id.ToString();

        public string Url { get; set; }

        /// <summary>
        /// Filter text for the single stored row, for example "Id = 1".
        /// </summary>
        public string Where => $"Id = {Id}";

        public bool IsHome { get; set; }

        public bool HasCheckInPermission { get; set; }

        /// <summary>
        /// Only Copy sets these three flags.
        /// </summary>
        public int FundraisingPlatform { get; private set; }

        public bool AcceptsDonations { get; private set; }
        public bool NeedsToRegister { get; private set; }

        public override string ToString()
        {
            return new StringBuilder()
                .AppendFormat("Name: {0}", Name)
                .AppendFormat(" Id: {0}", Id)
                .AppendFormat(" EventDate: {0}", EventDate)
                .AppendFormat(" EventType: {0}", EventType).ToString();
        }

        private string ExtractLocationFrom(string eventName, string eventLocation)
        {
            // Used only when the location is empty, so "Walk of Boston" with no location gives
            // "Boston". Unlike the Name setter, this split keeps empty parts, so "Walk of " gives
            // an empty string.
            if (eventLocation.IsNullOrEmpty() && !eventName.IsNullOrEmpty() && eventName.Contains(" of "))
            {
                var splitLocation = eventName.Split(new string[] { " of " }, 2, StringSplitOptions.None);

                if (splitLocation.Length > 1)
                {
                    return splitLocation[1].TrimStart();
                }
            }
            return eventLocation;
        }

        private void RaiseEventLocationChange()
        {
            RaisePropertyChanged(() => EventLocation);
            RaisePropertyChanged(() => EventLocationFormatted);
            RaisePropertyChanged(() => EventLocationCaps);
        }
    }
}
