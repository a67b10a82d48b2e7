/*
 * Creates the theme helper for a given event type.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.Theme
{
    public interface IThemeHelperFactory
    {
        IThemeHelperBase Create(EventType eventType);
    }
}
