/*
 * Menu entry that opens the check-in permissions screen with the selected event's id and type. It
 * starts hidden and is shown only when the menu list checks it against a non-null event whose
 * HasCheckInPermission flag is set, with no server call.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;

namespace RALNONO.FundRaising.Models.Menu
{
    public class CheckInPermissionMenuItem : MenuItemWithNavigate<CheckInPermissionsViewModel>
    {
        public CheckInPermissionMenuItem()
        {
            this.Hidden = true;
        }

        public override Enum MenuOption => Menu.MenuOption.CheckInPermissions;

        public override async Task NavigateAsync(EventViewModel selectedEvent)
        {
            await NavService.Navigate<CheckInPermissionsViewModel, IParameter>(new CheckInParameter(selectedEvent.EventId, selectedEvent.EventType));
        }

        public override Task EvaluateVisiblityAsync(EventViewModel selectedEvent)
        {
            this.Hidden = selectedEvent == null || !selectedEvent.HasCheckInPermission;

            // The inherited check only returns a task that has already completed.
            return base.EvaluateVisiblityAsync(selectedEvent);
        }

        public override bool EvaluateVisibility => true;
    }
}
