/*
 * Participant item whose HasPermission switch is first loaded from the server and then pushed back
 * each time it changes. FetchDetailsAsync sets HasPermission from the check-in eligibility call
 * and only then sets _initialDataLoaded. UpdatePermissionChangeAsync sends nothing until that flag
 * is set. Each later change starts a background update that sends a CheckInPermissionRequest, and
 * on failure the switch flips back and an alert is shown.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using MvvmCross;


namespace RALNONO.FundRaising.Models
{
    public class CheckInPermissionParticipantViewModel : ParticipantViewModelBase
    {
        /// <summary>
        /// Gates UpdatePermissionChangeAsync so that it sends nothing before the initial load sets
        /// this flag.
        /// </summary>
        private bool _initialDataLoaded;
        private bool _hasPermission;

        public bool HasPermission
        {
            get => _hasPermission;
            set
            {
                // Assigning the current value neither raises a notification nor starts a server
                // update.
                if (_hasPermission == value) return;
                _hasPermission = value;
                RaisePropertyChanged(() => HasPermission);
                // Runs fire-and-forget off the UI thread; a failure reverts the flag without
                // sending another update.
                Task.Run(UpdatePermissionChangeAsync);
            }
        }
        public EventType EventType { get; set; }

        protected override async Task FetchDetailsAsync()
        {
            var response = await CallServerHandleErrorsAsync(cts => GatewayApi.CanUserCheckInAsync(RequestHelper.GetEventSubmitRequest(), ConstituentId));
            // A failed call sets the permission to false rather than throwing.
            HasPermission = response.Success();
            _initialDataLoaded = true;
        }

        private async Task UpdatePermissionChangeAsync()
        {
            if (!_initialDataLoaded) return;
            // The request is built through the IoC container because its base constructor needs an
            // event cache, a store and a device repository.
            var request = Mvx.IoCProvider.IoCConstruct<CheckInPermissionRequest>();
            request.ConstituentId = ConstituentId;
            // Reads HasPermission when the task runs, which may be a newer value than the one that
            // started the task.
            request.CanCheckIn = HasPermission;
            var response = await CallServerHandleErrorsAsync(cts => GatewayApi.UpdateUserCheckInPermissionAsync(request));
            if (!response.Success())
            {
                _hasPermission = !_hasPermission;
                RaisePropertyChanged(() => HasPermission);
                await AlertAsync("Error, while updating the permission", "Error");
            }
        }
    }
}
