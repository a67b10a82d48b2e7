/*
 * Drives one participant's check-in toggle. FetchDetailsAsync asks the check-in repository whether
 * the constituent has checked in and sets CheckInStatus, and CheckInCommand switches between
 * checking in and undoing it. Each action shows a loading indicator on Parent around the
 * repository call and changes CheckInStatus only after the repository reports success, so the UI
 * and NameAndStatus stay on the last confirmed state.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using MvvmCross;
using MvvmCross.Commands;
using System.Threading.Tasks;
using Shared.Repositories;

namespace RALNONO.FundRaising.Interfaces
{
    public class ParticipantViewModel : ParticipantViewModelBase
    {
        private readonly ICheckinRepository _checkinRepository;
        IMvxCommand _checkInCommand;
        CheckInStatus _checkedIn;
        
        public string TeamNameLabel => "Team: " + TeamNameFormatted;

        public ParticipantViewModel()
        {
            // Resolved from the MvvmCross container because the parameterless constructor receives
            // nothing injected.
            _checkinRepository = Mvx.IoCProvider.Resolve<ICheckinRepository>();
        }

        /// <summary>
        /// Created lazily on first read and reused afterwards.
        /// </summary>
        public IMvxCommand CheckInCommand => _checkInCommand ?? (_checkInCommand = new MvxAsyncCommand(CheckInOrUndoAsync));

        public CheckInStatus CheckInStatus
        {
            get => _checkedIn;
            set
            {
                _checkedIn = value;
                RaisePropertyChanged(() => CheckInStatus);
                RaisePropertyChanged(() => CheckedInButtonText);
                RaisePropertyChanged(() => ConstituentName);
                RaisePropertyChanged(() => ShowImage);

                // Copies the status into NameAndStatus so its bindings agree with this view model;
                // NameAndStatus must be non-null before the first assignment.
                NameAndStatus.Status = value;

                RaisePropertyChanged(() => NameAndStatus);
            }
        }

        /// <summary>
        /// The checked-in image shows for CheckedIn alone; any other status hides it.
        /// </summary>
        public bool ShowImage => CheckInStatus == CheckInStatus.CheckedIn;


        public string CheckedInButtonText =>
            CheckInStatus == CheckInStatus.CheckedIn
            ? "UNCHECK-IN"
            : "CHECK-IN";

        protected override async Task FetchDetailsAsync()
        {
            var isCheckedIn = await _checkinRepository.HasCheckedInAsync(ConstituentId);

            CheckInStatus = isCheckedIn
                            ? CheckInStatus.CheckedIn
                            : CheckInStatus.NotCheckedIn;
        }

        async Task CheckInOrUndoAsync()
        {
            // Any status other than CheckedIn routes to checking in.
            if (CheckInStatus == CheckInStatus.CheckedIn)
            {
                await UndoCheckInAsync();
            }
            else
            {
                await CheckInAsync();
            }
        }

        async Task UndoCheckInAsync()
        {
            Parent.StartLoading("Undo Checking-In");
            var results = await _checkinRepository.UndoCheckInAsync(EventId, ConstituentId);
            // Loading ends before the result is checked, so a false result leaves the status
            // unchanged and shows no alert.
            Parent.EndLoading();

            if (results)
            {
                await AlertAsync("No longer Checked-In");

                CheckInStatus = CheckInStatus.NotCheckedIn;
            }
        }

        async Task CheckInAsync()
        {
            var results = await PromptAsync(
                "If donation has already been added to website DO NOT re-enter the donation amount here, just press OK to check-in the user.",
                $"Check-In {ConstituentName}",  
                "OK",
                "Cancel",
                "Optional additional donation",
                Acr.UserDialogs.InputType.DecimalNumber);
                

            // Cancel skips the repository call entirely.
            if (results.Ok)
            {
                Parent.StartLoading("Checking-In");

                // Non-numeric or blank input fails to parse and leaves additionalAmount at 0; for
                // example "12.50" sends 12.50, while "abc" checks in with 0.
                decimal.TryParse(results.Text, out var additionalAmount);

                var response = await _checkinRepository.CheckInAsync(EventId, ConstituentId, additionalAmount);

                Parent.EndLoading();

                if (response)
                {
                    await AlertAsync("Checked-In");

                    CheckInStatus = CheckInStatus.CheckedIn;
                }
            }
        }
    }
}
