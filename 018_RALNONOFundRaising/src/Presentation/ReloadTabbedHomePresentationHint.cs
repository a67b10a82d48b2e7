/*
 * Presentation hint that carries no data, so only its type tells it apart from other hints.
 */
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Presentation
{
    public class ReloadTabbedHomePresentationHint : MvxPresentationHint
    {
        public ReloadTabbedHomePresentationHint() : base(null)
        {
        }
    }
}
