/*
 * A message type for sharing the app itself. Its description has the store's app name filled in,
 * and each tracking event is also logged to AppBoy as a ShareApp custom event for the selected
 * event.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.ViewModels.MessageTypes
{
    public class ShareAppMessageType : MessageTypeViewModel
    {
        readonly IStore _store;
        readonly IAppBoy _appBoy;

        public ShareAppMessageType(IStore store, IAppBoy appBoy, IEventRepository repostory)
            : base(repostory)
        {
            _store = store;
            _appBoy = appBoy;
        }

        public override string Description
        {
            get
            {
                // If the base description holds a {0} placeholder, the app name replaces it. Text
                // without a placeholder comes back unchanged.
                return string.Format(base.Description, _store.AppName);
            }
        }

        public override void SendTrackingEvent(string action, EventViewModel selectedEvent)
        {
            // The base tracking runs first, then the AppBoy event, so both are sent for every
            // share.
            base.SendTrackingEvent(action, selectedEvent);
            _appBoy.LogCustomEvent(AppboyEvent.ShareApp, selectedEvent);
        }
    }
}
