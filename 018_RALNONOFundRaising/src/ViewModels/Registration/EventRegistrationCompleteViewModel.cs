/*
 * Final registration screen: it greets the user and, on DONE, refreshes the joined event before
 * reloading the tabbed home. Prepare builds ReturningParticipationType from SimpleRegistration
 * fields, and AfterInitAsync fills FullName from the session summary. ServerValidateAsync asks the
 * server for the selected event and team, then copies the cached event into a new EventViewModel
 * carrying the team details. It records captain status on the current user and saves the event. It
 * returns true whatever the server answers, so a failed lookup never blocks leaving the screen.
 */
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    [Navigation(MvxName = "Registration Complete", NoBackButton = true)]
    public class EventRegistrationCompleteViewModel : RegistrationNextViewModelBase<TabbedHomeViewModel>, ITrackingInfo
    {
        private readonly IEventCache _eventCache;
        private readonly ICurrentUser _currentUser;
        private readonly IEventRepository _eventRepository;
        private string _fullName;

        public EventRegistrationCompleteViewModel(IEventCache eventCache, ICurrentUser currentUser,
            IAuthenticationRepositoryGateway authRepo, IEventRepository eventRepository)
        {
            _eventCache = eventCache;
            _currentUser = currentUser;
            _eventRepository = eventRepository;
        }

        public string TrackingCategory => "Event Registration Complete";
        public string TrackingLabel => TrackingCategory;
        public string TrackingScreenName => TrackingCategory;

        public override async Task ShowNextViewModelAsync()
        {
            // Moves on by reloading the home tabs rather than pushing a new view model.
            await ReloadTabbedHomeAsync();
        }

        public string FullName
        {
            // Always appends "!", so an unset name displays as just "!".
            get => _fullName + "!";
            set
            {
                _fullName = value;
                RaisePropertyChanged(() => FullName);
            }
        }

        protected override bool InitNextWithRegistrationParameters => false;

        public override void Prepare(IParameter param)
        {
            base.Prepare(param);
            ReturningParticipationType = ReturningParticipationTypeFactory.Create(
                SimpleRegistration.ReturningUser,
                SimpleRegistration.ParticipationRole,
                false,
                SimpleRegistration.TeamName,
                SimpleRegistration.TeamNamePast,
                SimpleRegistration.EventName);
        }

        private ReturningParticipationType _returningParticipationType;
        public ReturningParticipationType ReturningParticipationType { get => _returningParticipationType;
            set {
                _returningParticipationType = value;
                RaisePropertyChanged(() => ReturningParticipationType);
            }
        }

        public override string NextText => "DONE";

        public override async Task<bool> AfterInitAsync()
        {
            bool baseResult = await base.AfterInitAsync();

            // If base initialisation fails, FullName stays unset and the greeting shows only "!".
            if (baseResult)
            {
                FullName = LanribexSessionResponse.Summary.FullName;
            }

            return baseResult;
        }

        protected override void UpdateDataPriorToNext()
        {

        }

        protected override async Task<bool> ServerValidateAsync(int what)
        {
            // StartLoading and EndLoading are keyed by the same member name, and EndLoading runs
            // whether or not the selection succeeded.
            StartLoading(membername: nameof(ServerValidateAsync));
            string eventId = SimpleRegistration.EventId;

            var selectEventResponse = await _eventRepository.SelectEventAsync(eventId, SimpleRegistration.TeamId);

            if (selectEventResponse.Success())
            {

                // Team may be null, in which case the cached event's own team fields are kept.
                var teamDetailRecord = selectEventResponse.Content.Team;

                Models.Event notUserEvent = await _eventCache.FetchEventAsync(eventId);

                // When the event is not in the cache, nothing is saved and the captain flag is
                // left unchanged.
                if (notUserEvent != null)
                {
                    var e = Mvx.IoCProvider.IoCConstruct<EventViewModel>();
                    e.Copy(notUserEvent);
                    if ( teamDetailRecord != null)
                    {
                        e.TeamName = teamDetailRecord.TeamName;
                        e.TeamId = teamDetailRecord.TeamId;
                    }

                    // A missing TeamCaptain value is treated as not captain.
                    _currentUser.IsTeamCaptain = selectEventResponse.Content.Context.TeamCaptain ?? false;
                    await EventRepository.SaveAndTrackAsync(e);
                }

            }

            EndLoading(nameof(ServerValidateAsync));
            return true;

        }

    }
}
