/*
 * Hosts MoreViewModel and adds nothing to HostViewModelBase.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public class MoreHostViewModel : HostViewModelBase<MoreViewModel>
    {
    }
}
