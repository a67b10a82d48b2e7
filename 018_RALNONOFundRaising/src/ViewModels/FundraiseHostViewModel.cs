/*
 * Hosts FundraiseViewModel through HostViewModelBase and adds nothing of its own.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public class FundraiseHostViewModel : HostViewModelBase<FundraiseViewModel>
    {
        public FundraiseHostViewModel()
        {}
    }
}
