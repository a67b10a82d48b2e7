/*
 * Lists the custom events IAppBoy.LogCustomEvent accepts, covering event selection, goals, payment
 * requests and each sharing channel, with implicit values from 0.
 */
namespace RALNONO.FundRaising.Enums
{
    public enum AppboyEvent
    {
        SelectEvent,
        ShareApp,
        MinGoal,
        RaiseGoal,
        PaypalRequest,
        HomScreenViewed,
        ShareViaFacebook, 
        ShareViaSMS,
        ShareViaEmail,
        ShareViaLinkedIn,
        ViewExampleDonationRequests,
        CardRequest,
        ChequeRequest,
        GooglePayRequest,
        ApplePayRequest,
        ShareViaNativeShare,
        ShareViaCopy
    }
}
