/*
 * The screen to go back to from event types: events, login, or account registration.
 */
namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public enum EventTypesBackTo
    {
        Events,
        Login,
        AccountRegistration
    }
}
