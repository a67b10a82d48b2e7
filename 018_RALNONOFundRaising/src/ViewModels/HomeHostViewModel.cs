/*
 * Specializes HostViewModelBase with HomeViewModel as its type argument and adds no members.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public class HomeHostViewModel : HostViewModelBase<HomeViewModel>
    {
    }
}
