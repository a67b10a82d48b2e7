/*
 * Empty view model that adds no members to ViewModelBase.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public class PushNotificationViewModel : ViewModelBase
    {
    }
}
