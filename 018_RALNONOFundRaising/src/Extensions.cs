/*
 * Builds the view model for a message template type. The type is adjusted and logged, then mapped
 * by EnumHelperType to a class, which the IoC container constructs. The result receives the
 * adjusted type and the selected event.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.MessageTypes;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Logging;

namespace RALNONO.FundRaising
{
    public static partial class ExtensionsMessageTemplateType
    {
        public static MessageTypeViewModel Create(this MessageTemplateType type, EventViewModel selectedEvent)
        {
            // Adjust is called without onTeam, so a type with a not-on-team variant always
            // switches to it. Otherwise the team-captain variant is used when the current user is
            // a captain.
            var adjusted = type.Adjust();
            MvxLogHost.Default.LogTrace("Adjusted Type: {0}", adjusted);

            var message = (MessageTypeViewModel)Mvx.IoCProvider.IoCConstruct(EnumHelperType.GetEnumType(adjusted));
            message.Type = adjusted;
            message.SelectedEvent = selectedEvent;
            return message;
        }
    }
}
