/*
 * Empty base view model for the pay-by review step, with no state of its own.
 */
using MvvmCross.ViewModels;
namespace RALNONO.FundRaising.ViewModels
{
    public class PayByReviewViewModel : MvxViewModel
    {
        public PayByReviewViewModel()
        {
        }
    }
}
