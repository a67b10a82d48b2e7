/*
 * Menu entry that opens the check-in screen for the selected event, passing its event id. It
 * starts hidden, and because EvaluateVisibility is true the menu list calls
 * EvaluateVisiblityAsync, which asks the gateway whether the current user can check in.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross;

namespace RALNONO.FundRaising.Models.Menu
{
    public class CheckInMenuItem : MenuItemWithNavigate<CheckInViewModel>
    {
        public CheckInMenuItem()
        {
            this.Hidden = true;
        }

        public override async Task NavigateAsync(EventViewModel selectedEvent)
        {
            await NavService.Navigate<CheckInViewModel, IParameter>(new CheckInParameter(selectedEvent.EventId));
        }

        public override async Task EvaluateVisiblityAsync(EventViewModel selectedEvent)
        {
            var currentUser = Mvx.IoCProvider.Resolve<ICurrentUser>();
            var response = await Task.Run(() => this.CallServerHandleErrorsAsync<CanUserCheckInResponse>(cts => this.GatewayApi.CanUserCheckInAsync(this.RequestHelper.GetEventSubmitRequest(), currentUser.ConstituentId)));
            // A failed or unsuccessful check-in response hides the item, and only a success shows
            // it.
            this.Hidden = !response.Success();
        }

        public override Enum MenuOption => Menu.MenuOption.CheckIn;

        public override bool EvaluateVisibility => true;
    }
}
